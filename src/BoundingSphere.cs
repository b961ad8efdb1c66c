namespace A
{
	/// <summary>
	/// A bounding sphere: a centre and a radius.
	/// </summary>
	public sealed class BoundingSphere
	{
		public Vec3 centre;

		private float _radius;

		public BoundingSphere(Vec3 centre, float radius)
		{
			this.centre = centre;
			_radius = radius;
		}

		public float GetRadius()
		{
			return _radius;
		}
	}
}
