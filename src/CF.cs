namespace A
{
	/// <summary>
	/// A bounding sphere: centre jb and a radius.
	/// </summary>
	public sealed class CF
	{
		public G jb;

		private float _radius;

		public CF(G centre, float radius)
		{
			jb = centre;
			_radius = radius;
		}

		public float A()
		{
			return _radius;
		}
	}
}
