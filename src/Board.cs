using System;
using A;

namespace A
{
	/// <summary>
	/// Wrapping tiled ground. It is a 10x8 window of tiles bent onto a sphere, with scenery objects
	/// placed on it.
	/// </summary>
	public sealed class Board
	{
		public const float TileSize = 150f;

		public static BoundingSphere groundSphere = new BoundingSphere(new Vec3(0f, 0f, -6000f), 6000f);

		private const int Columns = 10;

		private const int Rows = 8;

		private const int MinColumn = -5;

		private const int MinRow = -4;

		private const int MaxColumn = 5;

		private const int MaxRow = 4;

		private const int TileCount = 80;

		private const int CellsPerTile = 2;

		private GameplayState _gameplayState;

		private TileSet _tileSet;

		private int[] _tileMap;

		private float[] _columnOffsets;

		private float[] _rowOffsets;

		/// <summary>No window yet, so the first update builds the UVs.</summary>
		private int _firstColumn = int.MinValue;

		private int _firstRow;

		private MapSize _wrap;

		private Vec2 _position;

		private Vec2 _origin;

		private SphereProjection _projection;

		private SceneryLayer _objects;

		private IEditableMesh _mesh;

		private ModelFactory _graphics;

		private bool _moved;

		public Board(GraphicsContext context, TileSet tileSet, int[] tileMap, MapSize wrap, SceneryModel[] objectModels)
		{
			_tileMap = tileMap;
			_tileSet = tileSet;
			_graphics = context.GetModelFactory();
			InitTileOffsets();
			_wrap = wrap;
			_objects = new SceneryLayer(objectModels);
			_projection = new SphereProjection(groundSphere.GetRadius(), TileSize);
			BuildMesh(context);
		}

		/// <summary>
		/// Each tile uses a 3x3 grid of UV offsets at half-tile steps, taken from the first tile's
		/// region. It returns early when already built or when no region exists.
		/// </summary>
		private void InitTileOffsets()
		{
			UvRegion region = _tileSet.GetTiles()[0].GetRegion();
			if(_columnOffsets != null || region == null)
			{
				return;
			}
			_columnOffsets = new float[3];
			_rowOffsets = new float[3];
			float num = (region.max.x - region.min.x) / 2f;
			float num2 = (region.min.y - region.max.y) / 2f;
			for(int i = 0; i < 3; i++)
			{
				_columnOffsets[i] = i * num;
				_rowOffsets[i] = i * num2;
			}
		}

		private void BuildMesh(GraphicsContext context)
		{
			_mesh = context.GetRenderer().GetFactory().CreateEditable(_tileSet.GetSource(), ZPB.A(25507));
			// 80 tiles times 9 vertices gives 720. 80 tiles times 4 quads times 6 indices gives
			// 1920.
			_mesh.SetCounts(720, 1920);
			int num = 0;
			int num2 = 0;
			for(int i = 0; i < TileCount; i++)
			{
				for(int j = 0; j < CellsPerTile; j++)
				{
					for(int k = 0; k < CellsPerTile; k++)
					{
						_mesh.Reserve(num++, num2 + k + j * 3);
						_mesh.Reserve(num++, num2 + k + 1 + j * 3);
						_mesh.Reserve(num++, num2 + k + 1 + (j + 1) * 3);
						_mesh.Reserve(num++, num2 + k + j * 3);
						_mesh.Reserve(num++, num2 + k + 1 + (j + 1) * 3);
						_mesh.Reserve(num++, num2 + k + (j + 1) * 3);
					}
				}
				// Each tile owns 9 vertices laid out in 3 rows of 3, so j*3 moves one row.
				num2 += 9;
			}
			BuildVertices(_projection);
		}

		private void BuildVertices(SphereProjection projection)
		{
			int num = 0;
			Vec2 cell = default(Vec2);
			// The vertex order here (row, column, j, k) must match the order in UpdateTexCoords.
			for(int row = MinRow; row < MaxRow; row++)
			{
				for(int column = MinColumn; column < MaxColumn; column++)
				{
					for(int j = 0; j < 3; j++)
					{
						cell.y = row + j / 2f;
						for(int k = 0; k < 3; k++)
						{
							cell.x = column + k / 2f;
							float angleX;
							float angleY;
							projection.GetCellAngles(cell, out angleX, out angleY);
							Vec3 g = projection.GetSpherePoint(angleX, angleY, 0f);
							_mesh.GetElement(num, ref g);
							num++;
						}
					}
				}
			}
			_mesh.Begin();
		}

		public void SetOrigin(Vec2 origin)
		{
			_origin = origin;
		}

		public void SetGameplayState(GameplayState gameplayState)
		{
			_gameplayState = gameplayState;
			_objects.SetGameplayState(gameplayState);
		}

		private void SetPosition(Vec2 position)
		{
			// _moved is set only when the position changes.
			_moved = !position.Equals(_position);
			_position = position;
			_projection.mapOffset = position;
		}

		public void Advance(FrameClock time, CameraLayer camera)
		{
			TrackProgress lY = _gameplayState.GetPlayer().GetProgress();
			// Track progress minus the origin measured in tiles, wrapped to the map size.
			Vec2 position = new Vec2(_wrap.WrapX(lY.GetX() - _origin.x / _projection.GetTileSize()), _wrap.WrapY(lY.GetY() - _origin.y / _projection.GetTileSize()));
			SetPosition(position);
			UpdateMesh();
			_objects.Advance(time.GetDelta(), _projection, camera);
		}

		private void UpdateMesh()
		{
			int firstColumn = (int)_position.x + MinColumn;
			int firstRow = (int)_position.y + MinRow;
			// UVs are rebuilt only when the integer window moves. Sub-tile motion is shown by
			// rotating the mesh.
			if(firstColumn != _firstColumn || firstRow != _firstRow)
			{
				_firstColumn = firstColumn;
				_firstRow = firstRow;
				UpdateTexCoords();
			}
			float angleX;
			float angleY;
			_projection.GetOffsetAngles(out angleX, out angleY);
			// Rotation happens around the sphere centre: move to the centre, rotate, then move
			// back.
			Matrix bZ = Matrix.Translation(Vec3.Negate(groundSphere.centre));
			bZ = Matrix.Multiply(bZ, Matrix.RotationX(angleY));
			bZ = Matrix.Multiply(bZ, Matrix.RotationY(angleX));
			bZ = Matrix.Multiply(bZ, Matrix.Translation(groundSphere.centre));
			_mesh.SetTransformation(bZ);
		}

		private void UpdateTexCoords()
		{
			int num = 0;
			InitTileOffsets();
			int endColumn = _firstColumn + Columns;
			int endRow = _firstRow + Rows;
			for(int i = _firstRow; i < endRow; i++)
			{
				int row = (int)_wrap.WrapY(i);
				for(int j = _firstColumn; j < endColumn; j++)
				{
					int column = (int)_wrap.WrapX(j);
					// The tile map is row-major with a width of _wrap.width.
					int tile = _tileMap[column + row * _wrap.width];
					UvRegion region = _tileSet.GetTiles()[tile].GetRegion();
					for(int k = 0; k < 3; k++)
					{
						float v = region.max.y + _rowOffsets[k];
						for(int l = 0; l < 3; l++)
						{
							float u = region.min.x + _columnOffsets[l];
							_mesh.SetCoordinates(num, u, v);
							num++;
						}
					}
				}
			}
			_mesh.End();
		}

		public void Render(IMeshService renderer)
		{
			renderer.Submit(_mesh, Matrix.Identity());
			_objects.Render(renderer);
		}

		public void Teardown()
		{
			_objects.Teardown();
		}
	}
}
