namespace A
{
	/// <summary>
	/// Anchor layout: si holds the anchors (left, top, right, bottom) as fractions of the parent
	/// area, sj the pixel offsets added to each edge.
	/// </summary>
	public sealed class WK : DJ
	{
		public float[] si;

		public float[] sj;

		private QI rect;

		public WK(float[] anchors, float[] offsets)
		{
			this.si = anchors;
			this.sj = offsets;
		}

		public void A(float deltaTime, QI area, RI context)
		{
			float left = area.mk.av + this.si[0] * area.ml.A + this.sj[0];
			float top = area.mk.aw + this.si[1] * area.ml.B + this.sj[1];
			float right = area.mk.av + this.si[2] * area.ml.A + this.sj[2];
			float bottom = area.mk.aw + this.si[3] * area.ml.B + this.sj[3];
			this.rect = new QI(left, top, right - left, bottom - top);
		}

		public QI B()
		{
			return this.rect;
		}

		public void C(EL visual)
		{
		}

		public DJ D()
		{
			return new WK((float[])this.si.Clone(), (float[])this.sj.Clone());
		}
	}
}
