using System;

namespace A
{
	/// <summary>
	/// Free coins panel. It is the only one here with a nonzero offset, 27 in the second slot,
	/// which shifts or insets it compared with the other full-size panels.
	/// </summary>
	public sealed class EQ : SI
	{
		public CO.BO A;

		private YK appearanceAnimation;

		private YK disappearanceAnimation;

		public EQ (WI page) : base (page) {}

		public EQ () {}

		public YK appearance 
		{
			get
			{
				return this.appearanceAnimation;
			}
			private set
			{
				this.appearanceAnimation = value;
			}
		}
		
		public YK disappearance
		{
			get
			{
				return this.disappearanceAnimation;
			}
			private set
			{
				this.disappearanceAnimation = value;
			}
		}
		
		public override SI XC (SK context)
		{
			id = 14;
			name = ZPB.A (16795);
			base.visible = false;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			// The second offset is 27 and every other offset is 0.
			base.layout = new WK (new float[] { 0, 0, 1, 1 }, new float[] { 0, 27, 0, 0 });
			this.A = CO.IK (null, context);
			IK (new KJ (this.A, ZPB.A (14962)));
			context.A (this.A);
			this.appearance = new YK (0.3F, true, new XK (1F, 0F, 0F, 0F));
			IK (ZPB.A (16662), this.appearance);
			this.disappearance = new YK (0.3F, false, new XK (-1F, 0F, 0F, 0F));
			IK (ZPB.A (16635), this.disappearance);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}

		/// <summary>
		/// Plays only the slide-out. It does not clear visibility itself, so onHidden has to do
		/// that.
		/// </summary>
		public void IK (System.Action onHidden)
		{
			JK (this.disappearance, onHidden);
		}
	}
}
