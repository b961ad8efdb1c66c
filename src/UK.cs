namespace A
{
	/// <summary>
	/// Visual-sized layout: the size is the visual's, and the element's pivot point (sf, a
	/// fraction of its own size plus pixels) is put on the parent's anchor point (se).
	/// </summary>
	public sealed class UK : DJ
	{
		public VK se;

		public VK sf;

		private EL visual;

		private QI rect;

		public UK(EL visual, VK anchor, VK pivot)
		{
			this.visual = visual;
			this.se = anchor;
			this.sf = pivot;
		}

		public void A(float deltaTime, QI area, RI context)
		{
			JL size = this.visual.CD(context);
			float x = area.mk.av + this.se.A * area.ml.A + this.se.C - this.sf.A * size.A + this.sf.C;
			float y = area.mk.aw + this.se.B * area.ml.B + this.se.D - this.sf.B * size.B + this.sf.D;
			this.rect = new QI(x, y, size.A, size.B);
		}

		public QI B()
		{
			return this.rect;
		}

		public void C(EL visual)
		{
			this.visual = visual;
		}

		public DJ D()
		{
			return new UK(this.visual, this.se, this.sf);
		}
	}
}
