namespace A
{
	/// <summary>
	/// An object placed on the track: column, row, rotation, scale and whether it is active.
	/// </summary>
	public sealed class UY
	{
		public bool ath = true;

		private int _column;

		private float _row;

		private float _rotation;

		private float _scale;

		public UY(int column, float row, float rotation, float scale)
		{
			_column = column;
			_row = row;
			_rotation = rotation;
			_scale = scale;
		}

		public int B()
		{
			return _column;
		}

		public float C()
		{
			return _row;
		}

		public float D()
		{
			return _rotation;
		}

		public float E()
		{
			return _scale;
		}
	}
}
