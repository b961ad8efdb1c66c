using System;
using A;

namespace A
{
	/// <summary>
	/// Wrapping tiled ground. It is a 10x8 window of tiles bent onto a sphere, with scenery objects
	/// placed on it.
	/// </summary>
	public sealed class CBB
	{
		public const float azh = 150f;

		public static CF azm = new CF(new G(0f, 0f, -6000f), 6000f);

		private const int Columns = 10;

		private const int Rows = 8;

		private const int MinColumn = -5;

		private const int MinRow = -4;

		private const int MaxColumn = 5;

		private const int MaxRow = 4;

		private const int TileCount = 80;

		private const int CellsPerTile = 2;

		private QY _gameplayState;

		private FAB _tileSet;

		private int[] _tileMap;

		private float[] _columnOffsets;

		private float[] _rowOffsets;

		/// <summary>No window yet, so the first update builds the UVs.</summary>
		private int _firstColumn = int.MinValue;

		private int _firstRow;

		private TY _wrap;

		private F _position;

		private F _origin;

		private ABB _projection;

		private BBB _objects;

		private IEditableMesh _mesh;

		private J _graphics;

		private bool _moved;

		public CBB(LKB context, FAB tileSet, int[] tileMap, TY wrap, BAB[] objectModels)
		{
			_tileMap = tileMap;
			_tileSet = tileSet;
			_graphics = context.C();
			InitTileOffsets();
			_wrap = wrap;
			_objects = new BBB(objectModels);
			_projection = new ABB(azm.A(), 150f);
			BuildMesh(context);
		}

		/// <summary>
		/// Each tile uses a 3x3 grid of UV offsets at half-tile steps, taken from the first tile's
		/// region. It returns early when already built or when no region exists.
		/// </summary>
		private void InitTileOffsets()
		{
			AG region = _tileSet.A()[0].A();
			if(_columnOffsets != null || region == null)
			{
				return;
			}
			_columnOffsets = new float[3];
			_rowOffsets = new float[3];
			float num = (region.ka.av - region.jz.av) / 2f;
			float num2 = (region.jz.aw - region.ka.aw) / 2f;
			for(int i = 0; i < 3; i++)
			{
				_columnOffsets[i] = i * num;
				_rowOffsets[i] = i * num2;
			}
		}

		private void BuildMesh(LKB context)
		{
			_mesh = context.D().GetFactory().CreateEditable(_tileSet.B(), ZPB.A(25507));
			// 80 tiles times 9 vertices gives 720. 80 tiles times 4 quads times 6 indices gives
			// 1920.
			_mesh.SetCounts(720, 1920);
			int num = 0;
			int num2 = 0;
			for(int i = 0; i < 80; i++)
			{
				for(int j = 0; j < 2; j++)
				{
					for(int k = 0; k < 2; k++)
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

		private void BuildVertices(ABB projection)
		{
			int num = 0;
			F cell = default(F);
			// The vertex order here (row, column, j, k) must match the order in UpdateTexCoords.
			for(int row = -4; row < 4; row++)
			{
				for(int column = -5; column < 5; column++)
				{
					for(int j = 0; j < 3; j++)
					{
						cell.aw = row + j / 2f;
						for(int k = 0; k < 3; k++)
						{
							cell.av = column + k / 2f;
							float angleX;
							float angleY;
							projection.A(cell, out angleX, out angleY);
							G g = projection.A(angleX, angleY, 0f);
							_mesh.GetElement(num, ref g);
							num++;
						}
					}
				}
			}
			_mesh.Begin();
		}

		public void A(F origin)
		{
			_origin = origin;
		}

		public void A(QY gameplayState)
		{
			_gameplayState = gameplayState;
			_objects.A(gameplayState);
		}

		private void SetPosition(F position)
		{
			// _moved is set only when the position changes.
			_moved = !position.Equals(_position);
			_position = position;
			_projection.mapOffset = position;
		}

		public void A(FI time, LF camera)
		{
			LY lY = _gameplayState.cft().cfq();
			// Track progress minus the origin measured in tiles, wrapped to the map size.
			F position = new F(_wrap.A(lY.A() - _origin.av / _projection.A()), _wrap.B(lY.B() - _origin.aw / _projection.A()));
			SetPosition(position);
			UpdateMesh();
			_objects.A(time.D(), _projection, camera);
		}

		private void UpdateMesh()
		{
			int num = (int)_position.av - 5;
			int num2 = (int)_position.aw - 4;
			// UVs are rebuilt only when the integer window moves. Sub-tile motion is shown by
			// rotating the mesh.
			bool flag = num != _firstColumn || num2 != _firstRow;
			if(flag)
			{
				_firstColumn = num;
				_firstRow = num2;
				UpdateTexCoords();
			}
			float angleX;
			float angleY;
			_projection.A(out angleX, out angleY);
			// Rotation happens around the sphere centre: move to the centre, rotate, then move
			// back.
			B bZ = global::A.B.cbh(global::A.G.E(azm.jb));
			bZ = global::A.B.M(bZ, global::A.B.ai(angleY));
			bZ = global::A.B.M(bZ, global::A.B.C(angleX));
			bZ = global::A.B.M(bZ, global::A.B.cbh(azm.jb));
			_mesh.set_transformation(bZ);
		}

		private void UpdateTexCoords()
		{
			int num = 0;
			InitTileOffsets();
			int num2 = _firstColumn + 10;
			int num3 = _firstRow + 8;
			for(int i = _firstRow; i < num3; i++)
			{
				int row = (int)_wrap.B(i);
				for(int j = _firstColumn; j < num2; j++)
				{
					int column = (int)_wrap.A(j);
					// The tile map is row-major with a width of _wrap.ata.
					int tile = _tileMap[column + row * _wrap.ata];
					AG region = _tileSet.A()[tile].A();
					for(int k = 0; k < 3; k++)
					{
						float v = region.ka.aw + _rowOffsets[k];
						for(int l = 0; l < 3; l++)
						{
							float u = region.jz.av + _columnOffsets[l];
							_mesh.SetCoordinates(num, u, v);
							num++;
						}
					}
				}
			}
			_mesh.End();
		}

		public void A(IMeshService renderer)
		{
			renderer.Submit((WF)_mesh, global::A.B.A());
			_objects.A(renderer);
		}

		public void D()
		{
			_objects.C();
		}
	}
}
