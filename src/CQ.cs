namespace A
{
	/// <summary>
	/// Rating panel. It starts hidden and slides in along x over 0.3 seconds.
	/// </summary>
	public sealed class CQ : SI
	{
		public ZM.YM A;
		
		private YK appearanceAnimation;
		
		private YK disappearanceAnimation;
		
		public CQ (WI page) : base (page) {}
		public CQ () {}
		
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
			id = 10;
			name = ZPB.A (16683);
			this.visible = false;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			this.layout = new WK (new float[] { 0, 0, 1, 1 }, new float[4]);
			// Page A is created and then registered with the context, so the context tracks it
			// beside this element.
			this.A = ZM.IK (null, context);
			this.IK (new KJ (this.A, ZPB.A (14078)));
			context.A (this.A);

			// This is keyed under the same name that AQ.ZP.A(WP) looks up, which lets ZP find and
			// play it.
			this.appearance = new YK (0.3F,
					true,
					new XK (1F, 0F, 0F, 0F)
					);
			IK (ZPB.A (16662), this.appearance);

			// The signs are opposite to the appearance: it comes in from +1 and leaves toward -1.
			this.disappearance = new YK (0.3F,
					false,
					new XK (-1F, 0F, 0F, 0F)
			);
			IK (ZPB.A (16635), this.disappearance);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
	}
}
