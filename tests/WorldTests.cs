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

		private readonly Track track = Track.Load(Path.Combine(AppContext.BaseDirectory, "data", "track.txt"));

		private readonly GameplayState state;

		private readonly PlayerModelSetting facing = new PlayerModelSetting("bird2", 1.5f);

		private readonly TileSet tiles;

		private readonly Board board;

		private readonly WorldView world;

		private readonly DebugClock time = new DebugClock(new EngineClock());

		public WorldViewTests()
		{
			SceneryRendering.mode = SceneryRendering.Mode.C;
			WorldViewConfig.INSTANCE.fastBlinkInterval = 0.04f;
			assets = new Assets(engine);
			state = new GameplayState(track);
			tiles = new TileSet(SpriteFrame.Slice(new Vec2(0.5f, 0.5f), 0f), assets.CreateSource(new MaterialDescription("tiles")));
			SceneryModel[] trees = Enumerable.Range(0, track.mapSize.width).Select(i => new SceneryModel(engine.GetRenderer().GetFactory().Create(assets.CreateSource(new MaterialDescription("tree")), "tree"), new BoundingSphere(new Vec3(0f, 0f, 20f), 20f))).ToArray();
			board = new Board(engine, tiles, track.tiles, track.mapSize, trees);
			world = new WorldView(engine, new WorldSettings { playerName = "Ann", boardColor = new RgbaColor(1f, 1f, 1f, 1f) }, new BoardInfoList(new BoardInfo(1, 40)), facing);
		}

		private void Ready()
		{
			world.Attach(state, board);
			world.LoadAssets(assets);
			state.Start();
		}

		private void Frames(int count, bool parallax = true)
		{
			for(int i = 0; i < count; i++)
			{
				PlayerLoop.Frame(0.05f);
				time.Tick();
				world.Advance(time, parallax);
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

		private static BoundingSphere Ahead(float distance)
		{
			return new BoundingSphere(new Vec3(0f, 0f, distance), 5f);
		}

		[Fact]
		public void TheCameraLayerHasTheWorldViewsFieldOfViewAndDepthRange()
		{
			CameraLayer camera = engine.scene.layers.Single();
			Assert.Equal(Culling.Intersection.A, Culling.TestFrustum(camera.GetViewProjection(), Ahead(100f)));
			Assert.Equal(Culling.Intersection.B, Culling.TestFrustum(camera.GetViewProjection(), Ahead(20f)));
			Assert.Equal(Culling.Intersection.B, Culling.TestFrustum(camera.GetViewProjection(), Ahead(3300f)));
			// Placed by the rig, the camera shows a point above the board centre above the centre.
			Ready();
			Frames(1);
			Func<float, float> screenHeight = z => { Matrix clip = Matrix.Multiply(Matrix.Translation(new Vec3(0f, 0f, z)), camera.GetViewProjection()); return clip.m31 / clip.m33; };
			Assert.True(screenHeight(130f) > screenHeight(0f));
		}

		[Fact]
		public void AttachedStateSendsItsEventsToTheRigAndThePlayerDisplay()
		{
			state.GetPlayer().GetProgress().x = 4f;
			Ready();
			Frames(1);
			// The start event reset the rig to the far target and the follow shot to the normal height.
			Assert.Equal(new[] { 0f, -505f, 65f }, Xyz(engine.scene.camera.GetPosition()));
			Assert.Equal(-550f, Player().placement.position.y, 3);
			// The close event and a step of progress: the rig springs toward them, a frame's time at a
			// time, on x (seen as a quarter-size sway) and z, without ever overshooting.
			state.SetClose(true);
			state.GetPlayer().GetProgress().x = 5f;
			Frames(1);
			Vec3 last = engine.scene.camera.GetPosition();
			Assert.InRange(last.z, 21f, 64f);
			for(int i = 0; i < 100; i++)
			{
				Frames(1);
				Vec3 p = engine.scene.camera.GetPosition();
				Assert.InRange(p.x, last.x, 0.001f);
				Assert.InRange(p.z, 20f, last.z);
				last = p;
			}
			Assert.Equal(20f, last.z, 2);
			Assert.InRange(last.x, -0.5f, 0.001f);
		}

		[Fact]
		public void LoadingAssetsMakesTheVariantModelTheBlurBoxAndTheNameSprite()
		{
			world.Attach(state, board);
			world.LoadAssets(assets);
			Model player = Player();
			Assert.Equal("bird" + ZPB.A(25449), player.name);
			Assert.Equal(" variant 2", player.variant);
			Assert.True(player.enabled);
			Assert.False(player.shown);
			Assert.Equal(-100f, player.placement.position.z);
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
			state.GetPlayer().GetProgress().x = 4f;
			Frames(1);
			Mesh ground = BoardMesh();
			float[] uvs = (float[])ground.uvs.Clone();
			int uploads = ground.uvUploads;
			int trees = Drawn("tree");
			// Every tree model is parked once; some but not all placed trees are in view.
			Assert.InRange(trees, track.mapSize.width + 1, track.mapSize.width + track.objectList.GetItems().Length - 1);
			string frame = engine.scene.Describe();
			Assert.Contains("model bird" + ZPB.A(25449) + " variant 2 at (0, -550, 17.5)", frame);
			state.GetPlayer().GetProgress().x = 4.5f;
			Frames(1);
			Assert.Equal(uploads, ground.uvUploads);
			// The board moves under the camera; the camera only sways by a quarter of its lag.
			Assert.True(engine.scene.camera.GetPosition().x < 0f);
			state.GetPlayer().GetProgress().y = 1f;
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
			world.Attach(state, board);
			world.LoadAssets(assets);
			facing.Change("b7x7", 1f);
			Assert.Equal("b" + ZPB.A(25449) + "x" + ZPB.A(25449), Player().name);
			Assert.Equal(" variant 7", Player().variant);
			Assert.Throws<ArgumentOutOfRangeException>(() => facing.Change("bird", 1f));
		}

		[Fact]
		public void TheTileWindowWrapsAtBothMapEdges()
		{
			Ready();
			int width = track.mapSize.width;
			int height = track.mapSize.height;
			// At progress 0 the 10x8 window starts at column -5 and row -2 (the board origin is 2.33
			// rows ahead), so its first tile comes from the far edges of the map.
			Frames(1);
			Assert.Equal(Uv(-5, -2), TileUv(0));
			// Near the end the window runs past the last column and row; its last tile wraps to the start.
			state.GetPlayer().GetProgress().x = width - 1;
			state.GetPlayer().GetProgress().y = height - 3;
			Frames(1);
			Assert.Equal(Uv(width - 6 + 9, height - 3 + 2 - 4 + 7), TileUv(79));
			Assert.Equal(0.5f, new MapSize(width, height).WrapX(width + 0.5f));
			Assert.Equal(height - 0.5f, new MapSize(width, height).WrapY(-0.5f));
		}

		private float[] TileUv(int tile)
		{
			return BoardMesh().uvs.Skip(tile * 18).Take(2).ToArray();
		}

		private float[] Uv(int column, int row)
		{
			MapSize wrap = track.mapSize;
			UvRegion region = tiles.GetTiles()[track.tiles[(int)wrap.WrapX(column) + (int)wrap.WrapY(row) * wrap.width]].GetRegion();
			return new[] { region.min.x, region.max.y };
		}

		private static float[] Xyz(Vec3 p)
		{
			return new[] { (float)Math.Round(p.x, 3), (float)Math.Round(p.y, 3), (float)Math.Round(p.z, 3) };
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
			SphereProjection projection = new SphereProjection(6000f, 150f);
			projection.mapOffset = new Vec2(2f, 3f);
			float angleX;
			float angleY;
			projection.GetCellAngles(new Vec2(2f, 3f), out angleX, out angleY);
			Vec3 top = projection.GetSpherePoint(angleX, angleY, 0f);
			Assert.Equal(0f, top.x + top.y + top.z, 3);
			projection.GetCellAngles(new Vec2(3f, 3f), out angleX, out angleY);
			Vec3 next = projection.GetSpherePoint(angleX, angleY, 10f);
			Assert.Equal(6010f * (float)Math.Sin(0.025), next.x, 2);
			Assert.Equal(6010f * (float)Math.Cos(0.025) - 6000f, next.z, 2);
			projection.mapOffset = new Vec2(-1.5f, 2.25f);
			projection.GetOffsetAngles(out angleX, out angleY);
			Assert.Equal(-0.5f * 0.025f, angleX, 5);
			Assert.Equal(0.25f * 0.025f, angleY, 5);
			// An object turned by the cell's angles (as SceneryLayer does) stands along the sphere's normal there.
			projection.mapOffset = new Vec2(2f, 3f);
			projection.GetCellAngles(new Vec2(3f, 4f), out angleX, out angleY);
			Vec3 normal = Vec3.Scale(Vec3.Add(projection.GetSpherePoint(angleX, angleY, 0f), new Vec3(0f, 0f, 6000f)), 1f / 6000f);
			Vec3 up = Vec3.Transform(new Vec3(0f, 0f, 1f), Matrix.Multiply(Matrix.RotationX(-angleY), Matrix.RotationY(-angleX)));
			Assert.Equal(new[] { normal.x, normal.y, normal.z }.Select(v => Math.Round(v, 4)), new[] { up.x, up.y, up.z }.Select(v => Math.Round(v, 4)));
		}

		[Fact]
		public void ObjectsBehindTheCameraOrBehindThePlanetAreCulled()
		{
			Engine engine = new Engine();
			CameraLayer camera = engine.GetRenderer().CreateLayer(LayerSettings.C);
			camera.SetFieldOfView(0.9599311f);
			camera.SetNear(30f);
			camera.SetFar(3200f);
			Matrix pose = Matrix.RotationX(-1.5707964f);
			pose.SetTranslation(new Vec3(0f, -505f, 40f));
			camera.SetTransform(pose);
			Assert.Equal(Culling.Intersection.A, Culling.TestFrustum(camera.GetViewProjection(), new BoundingSphere(new Vec3(0f, 0f, 0f), 20f)));
			Assert.Equal(Culling.Intersection.B, Culling.TestFrustum(camera.GetViewProjection(), new BoundingSphere(new Vec3(0f, -800f, 40f), 20f)));
			Assert.Equal(Culling.Intersection.C, Culling.TestFrustum(camera.GetViewProjection(), new BoundingSphere(new Vec3(0f, -505f + 30f, 40f), 20f)));
			Assert.False(Culling.IsOccluded(new BoundingSphere(new Vec3(0f, 300f, 0f), 20f), Board.groundSphere, camera.GetPosition()));
			Assert.True(Culling.IsOccluded(new BoundingSphere(new Vec3(0f, 3000f, -800f), 20f), Board.groundSphere, camera.GetPosition()));
		}
	}
}
