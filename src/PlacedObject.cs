namespace A
{
	/// <summary>
	/// An object placed on the track: column, row, rotation, scale and whether it is active.
	/// </summary>
	public sealed class PlacedObject
	{
		public bool active = true;

		private int _column;

		private float _row;

		private float _rotation;

		private float _scale;

		public PlacedObject(int column, float row, float rotation, float scale)
		{
			_column = column;
			_row = row;
			_rotation = rotation;
			_scale = scale;
		}

		public int GetColumn()
		{
			return _column;
		}

		public float GetRow()
		{
			return _row;
		}

		public float GetRotation()
		{
			return _rotation;
		}

		public float GetScale()
		{
			return _scale;
		}
	}
}
