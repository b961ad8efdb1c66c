using A;

namespace A
{
	/// <summary>
	/// Maps tile coordinates onto a sphere of the given radius. One tile spans tileSize/radius
	/// radians.
	/// </summary>
	public sealed class SphereProjection
	{
		private float _radius;

		private float _tileSize;

		private float _scale;

		private Vec2 _mapOffset;

		public SphereProjection(float radius, float tileSize)
		{
			mapOffset = default(Vec2);
			_radius = radius;
			_tileSize = tileSize;
			_scale = _tileSize / radius;
		}

		public Vec2 mapOffset
		{
			get
			{
				return _mapOffset;
			}
			set
			{
				_mapOffset = value;
			}
		}

		public float GetTileSize()
		{
			return _tileSize;
		}

		public void GetOffsetAngles(out float angleX, out float angleY)
		{
			// Only the fractional part of the offset is used. Casting to int truncates toward
			// zero, so negative offsets give negative fractions.
			angleX = (mapOffset.x - (int)mapOffset.x) * _scale;
			angleY = (mapOffset.y - (int)mapOffset.y) * _scale;
		}

		public void GetCellAngles(Vec2 cell, out float angleX, out float angleY)
		{
			angleX = (cell.x - mapOffset.x) * _scale;
			angleY = (cell.y - mapOffset.y) * _scale;
		}

		/// <summary>
		/// Point on a sphere of radius+height, moved by -radius so the top of the sphere sits at
		/// the origin.
		/// </summary>
		public Vec3 GetSpherePoint(float angleX, float angleY, float height)
		{
			float num = _radius + height;
			float num2 = num * FloatMath.Sin(angleX);
			float num3 = num * FloatMath.Cos(angleX) * FloatMath.Sin(angleY);
			float num4 = num * FloatMath.Cos(angleX) * FloatMath.Cos(angleY) - _radius;
			return new Vec3(num2, num3, num4);
		}
	}
}
