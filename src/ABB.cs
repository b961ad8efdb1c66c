using A;

namespace A
{
	/// <summary>
	/// Maps tile coordinates onto a sphere of the given radius. One tile spans tileSize/radius
	/// radians.
	/// </summary>
	public sealed class ABB
	{
		private float _radius;

		private float _tileSize;

		private float _scale;

		private F _mapOffset;

		public ABB(float radius, float tileSize)
		{
			mapOffset = default(F);
			_radius = radius;
			_tileSize = tileSize;
			_scale = _tileSize / radius;
		}

		public F mapOffset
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

		public float A()
		{
			return _tileSize;
		}

		public void A(out float angleX, out float angleY)
		{
			// Only the fractional part of the offset is used. Casting to int truncates toward
			// zero, so negative offsets give negative fractions.
			angleX = (mapOffset.av - (int)mapOffset.av) * _scale;
			angleY = (mapOffset.aw - (int)mapOffset.aw) * _scale;
		}

		public void A(F cell, out float angleX, out float angleY)
		{
			angleX = (cell.av - mapOffset.av) * _scale;
			angleY = (cell.aw - mapOffset.aw) * _scale;
		}

		/// <summary>
		/// Point on a sphere of radius+height, moved by -radius so the top of the sphere sits at
		/// the origin.
		/// </summary>
		public G A(float angleX, float angleY, float height)
		{
			float num = _radius + height;
			float num2 = num * RE.B(angleX);
			float num3 = num * RE.A(angleX) * RE.B(angleY);
			float num4 = num * RE.A(angleX) * RE.A(angleY) - _radius;
			return new G(num2, num3, num4);
		}
	}
}
