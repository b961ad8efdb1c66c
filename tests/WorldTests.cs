using System;
using System.IO;
using System.Linq;
using A;
using Renderer;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The world view run frame by frame on the program's clock over Unity's frame
	/// time, as the start runs it, and drawn to the renderer stand-in.
	/// </summary>
	[Collection("global")]
	public class WorldViewTests
	{
		private readonly Engine engine = new Engine();

		private readonly Assets assets;

		private readonly SY track = SY.A(Path.Combine(AppContext.BaseDirectory, "data", "track.txt"));

		private readonly QY state;

		private readonly JGB facing = new JGB("bird2", 1.5f);

		private readonly FAB tiles;

		private readonly CBB board;

		private readonly YAB world;

		private readonly GI time = new GI(new ZOB());

		public WorldViewTests()
		{
			FX.A = FX.EX.C;
			DX.INSTANCE.apg = 0.04f;
			assets = new Assets(engine);
			state = new QY(track);
			tiles = new FAB(DAB.A(new F(0.5f, 0.5f), 0f), assets.A(new VF("tiles")));
			BAB[] trees = Enumerable.Range(0, track.asy.ata).Select(i => new BAB(engine.D().GetFactory().Create(assets.A(new VF("tree")), "tree"), new CF(new G(0f, 0f, 20f), 20f))).ToArray();
			board = new CBB(engine, tiles, track.tiles, track.asy, trees);
			world = new YAB(engine, new FBB { C = "Ann", bal = new NF(1f, 1f, 1f, 1f) }, new DCB(new HCB(1, 40)), facing);
		}

		private void Ready()
		{
			world.IK(state, board);
			world.IK(assets);
			state.Start();
		}

		private void Frames(int count, bool parallax = true)
		{
			for(int i = 0; i < count; i++)
			{
				PlayerLoop.Frame(0.05f);
				time.C();
				world.Z(time, parallax);
			}
		}

		private Model Player()
		{
			return engine.scene.models.Last();
		}

		private Mesh BoardMesh()
		{
			return engine.scene.drawn.Select(d => d.mesh).First(m => m.name == ZPB.A(25507));
		}

		private int Drawn(string name)
		{
			return engine.scene.drawn.Count(d => d.mesh.name == name);
		}

		private static CF Ahead(float distance)
		{
			return new CF(new G(0f, 0f, distance), 5f);
		}

		[Fact]
		public void TheCameraLayerHasTheWorldViewsFieldOfViewAndDepthRange()
		{
			LF camera = engine.scene.layers.Single();
			Assert.Equal(WE.VE.A, WE.A(camera.L(), Ahead(100f)));
			Assert.Equal(WE.VE.B, WE.A(camera.L(), Ahead(20f)));
			Assert.Equal(WE.VE.B, WE.A(camera.L(), Ahead(3300f)));
			// Placed by the rig, the camera shows a point above the board centre above the centre.
			Ready();
			Frames(1);
			Func<float, float> screenHeight = z => { B clip = B.M(B.cbh(new G(0f, 0f, z)), camera.L()); return clip.m31 / clip.m33; };
			Assert.True(screenHeight(130f) > screenHeight(0f));
		}

		[Fact]
		public void AttachedStateSendsItsEventsToTheRigAndThePlayerDisplay()
		{
			state.cft().cfq().x = 4f;
			Ready();
			Frames(1);
			// The start event reset the rig to the far target and the follow shot to the normal height.
			Assert.Equal(new[] { 0f, -505f, 65f }, Xyz(engine.scene.camera.I()));
			Assert.Equal(-550f, Player().placement.jo.bl, 3);
			// The close event and a step of progress: the rig springs toward them, a frame's time at a
			// time, on x (seen as a quarter-size sway) and z, without ever overshooting.
			state.SetClose(true);
			state.cft().cfq().x = 5f;
			Frames(1);
			G last = engine.scene.camera.I();
			Assert.InRange(last.bm, 21f, 64f);
			for(int i = 0; i < 100; i++)
			{
				Frames(1);
				G p = engine.scene.camera.I();
				Assert.InRange(p.bk, last.bk, 0.001f);
				Assert.InRange(p.bm, 20f, last.bm);
				last = p;
			}
			Assert.Equal(20f, last.bm, 2);
			Assert.InRange(last.bk, -0.5f, 0.001f);
		}

		[Fact]
		public void LoadingAssetsMakesTheVariantModelTheBlurBoxAndTheNameSprite()
		{
			world.IK(state, board);
			world.IK(assets);
			Model player = Player();
			Assert.Equal("bird" + ZPB.A(25449), player.name);
			Assert.Equal(" variant 2", player.variant);
			Assert.True(player.enabled);
			Assert.False(player.shown);
			Assert.Equal(-100f, player.placement.jo.bm);
			Assert.Equal(0.6f, player.scale, 3);
			state.Start();
			Frames(1);
			Assert.Equal(1, Drawn(ZPB.A(25452)));
			Assert.Contains("mesh " + ZPB.A(25496) + " (4 vertices)", engine.scene.Describe());
		}

		[Fact]
		public void EachFrameTheRigFollowsTheBoardWrapsScenerIsCulledAndAllIsDrawn()
		{
			Ready();
			state.cft().cfq().x = 4f;
			Frames(1);
			Mesh ground = BoardMesh();
			float[] uvs = (float[])ground.uvs.Clone();
			int uploads = ground.uvUploads;
			int trees = Drawn("tree");
			// Every tree model is parked once; some but not all placed trees are in view.
			Assert.InRange(trees, track.asy.ata + 1, track.asy.ata + track.objectList.IK().Length - 1);
			string frame = engine.scene.Describe();
			Assert.Contains("model bird" + ZPB.A(25449) + " variant 2 at (0, -550, 17.5)", frame);
			state.cft().cfq().x = 4.5f;
			Frames(1);
			Assert.Equal(uploads, ground.uvUploads);
			// The board moves under the camera; the camera only sways by a quarter of its lag.
			Assert.True(engine.scene.camera.I().bk < 0f);
			state.cft().cfq().y = 1f;
			Frames(1);
			Assert.Equal(uploads + 1, ground.uvUploads);
			Assert.NotEqual(uvs, ground.uvs);
			Frames(1, false);
			Assert.False(Player().enabled);
			Frames(1);
			Assert.True(Player().enabled);
		}

		[Fact]
		public void ModelNamesWithoutADigitCannotLoadAndEveryCopyOfTheDigitIsStripped()
		{
			world.IK(state, board);
			world.IK(assets);
			facing.Change("b7x7", 1f);
			Assert.Equal("b" + ZPB.A(25449) + "x" + ZPB.A(25449), Player().name);
			Assert.Equal(" variant 7", Player().variant);
			Assert.Throws<ArgumentOutOfRangeException>(() => facing.Change("bird", 1f));
		}

		[Fact]
		public void TheTileWindowWrapsAtBothMapEdges()
		{
			Ready();
			int width = track.asy.ata;
			int height = track.asy.atb;
			// At progress 0 the 10x8 window starts at column -5 and row -2 (the board origin is 2.33
			// rows ahead), so its first tile comes from the far edges of the map.
			Frames(1);
			Assert.Equal(Uv(-5, -2), TileUv(0));
			// Near the end the window runs past the last column and row; its last tile wraps to the start.
			state.cft().cfq().x = width - 1;
			state.cft().cfq().y = height - 3;
			Frames(1);
			Assert.Equal(Uv(width - 6 + 9, height - 3 + 2 - 4 + 7), TileUv(79));
			Assert.Equal(0.5f, new TY(width, height).A(width + 0.5f));
			Assert.Equal(height - 0.5f, new TY(width, height).B(-0.5f));
		}

		private float[] TileUv(int tile)
		{
			return BoardMesh().uvs.Skip(tile * 18).Take(2).ToArray();
		}

		private float[] Uv(int column, int row)
		{
			TY wrap = track.asy;
			AG region = tiles.A()[track.tiles[(int)wrap.A(column) + (int)wrap.B(row) * wrap.ata]].A();
			return new[] { region.jz.av, region.ka.aw };
		}

		private static float[] Xyz(G p)
		{
			return new[] { (float)Math.Round(p.bk, 3), (float)Math.Round(p.bl, 3), (float)Math.Round(p.bm, 3) };
		}
	}

	/// <summary>
	/// The maths the world view rests on.
	/// </summary>
	public class WorldRuleTests
	{
		[Fact]
		public void TilesMapOntoTheSphereWithTheOffsetTileAtTheTop()
		{
			ABB projection = new ABB(6000f, 150f);
			projection.mapOffset = new F(2f, 3f);
			float angleX;
			float angleY;
			projection.A(new F(2f, 3f), out angleX, out angleY);
			G top = projection.A(angleX, angleY, 0f);
			Assert.Equal(0f, top.bk + top.bl + top.bm, 3);
			projection.A(new F(3f, 3f), out angleX, out angleY);
			G next = projection.A(angleX, angleY, 10f);
			Assert.Equal(6010f * (float)Math.Sin(0.025), next.bk, 2);
			Assert.Equal(6010f * (float)Math.Cos(0.025) - 6000f, next.bm, 2);
			projection.mapOffset = new F(-1.5f, 2.25f);
			projection.A(out angleX, out angleY);
			Assert.Equal(-0.5f * 0.025f, angleX, 5);
			Assert.Equal(0.25f * 0.025f, angleY, 5);
			// An object turned by the cell's angles (as BBB does) stands along the sphere's normal there.
			projection.mapOffset = new F(2f, 3f);
			projection.A(new F(3f, 4f), out angleX, out angleY);
			G normal = G.H(G.T(projection.A(angleX, angleY, 0f), new G(0f, 0f, 6000f)), 1f / 6000f);
			G up = G.A(new G(0f, 0f, 1f), B.M(B.ai(-angleY), B.C(-angleX)));
			Assert.Equal(new[] { normal.bk, normal.bl, normal.bm }.Select(v => Math.Round(v, 4)), new[] { up.bk, up.bl, up.bm }.Select(v => Math.Round(v, 4)));
		}

		[Fact]
		public void ObjectsBehindTheCameraOrBehindThePlanetAreCulled()
		{
			Engine engine = new Engine();
			LF camera = engine.D().CreateLayer(MF.C);
			camera.D(0.9599311f);
			camera.F(30f);
			camera.H(3200f);
			B pose = B.ai(-1.5707964f);
			pose.F(new G(0f, -505f, 40f));
			camera.K(pose);
			Assert.Equal(WE.VE.A, WE.A(camera.L(), new CF(new G(0f, 0f, 0f), 20f)));
			Assert.Equal(WE.VE.B, WE.A(camera.L(), new CF(new G(0f, -800f, 40f), 20f)));
			Assert.Equal(WE.VE.C, WE.A(camera.L(), new CF(new G(0f, -505f + 30f, 40f), 20f)));
			Assert.False(WE.A(new CF(new G(0f, 300f, 0f), 20f), CBB.azm, camera.I()));
			Assert.True(WE.A(new CF(new G(0f, 3000f, -800f), 20f), CBB.azm, camera.I()));
		}
	}
}
