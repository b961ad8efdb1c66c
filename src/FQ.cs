using System;

namespace A
{
	/// <summary>
	/// Friend adding panel. Its layout and animations match the rating panel.
	/// </summary>
	public sealed class FQ : SI
	{
		public WO.VO A;

		private YK appearanceAnimation;

		private YK disappearanceAnimation;

		public FQ (WI page) : base (page) {}

		public FQ () {}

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
			id = 15;
			name = ZPB.A (16840);
			base.visible = false;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			base.layout = new WK (new float[] { 0, 0, 1, 1 }, new float[4]);
			this.A = WO.IK (null, context);
			IK (new KJ (this.A, ZPB.A (15643)));
			context.A (this.A);
			
			this.appearance = new YK (0.3F,
					true,
					new XK (1F, 0F, 0F, 0F)
					);
			IK (ZPB.A (16662), this.appearance);
			
			this.disappearance = new YK (0.3F,
					false,
					new XK (-1F, 0F, 0F, 0F)
					);
			IK (ZPB.A (16635), this.disappearance);
			
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}

		/// <summary>
		/// Plays only the disappearance, leaving visibility unchanged. That is the caller's job
		/// through onHidden.
		/// </summary>
		public void IK (System.Action onHidden)
		{
			JK (this.disappearance, onHidden);
		}
	}
}
