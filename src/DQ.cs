namespace A
{
	/// <summary>
	/// Cannot-play panel. It uses the same 0.3 second slide animations as the rating panel.
	/// </summary>
	public sealed class DQ : SI
	{
		public MN.LN A;
		
		private YK appearanceAnimation;
		
		private YK disappearanceAnimation;
		
		public DQ (WI page) : base (page) {}
		public DQ () {}
		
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
			id = 9;
			name = ZPB.A (16746);
			this.visible = false;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			this.layout = new WK (new float[] { 0, 0, 1, 1 }, new float[4]);
			// Registers page A with the context in the same way the other panels do.
			this.A = MN.IK (null, context);
			this.IK (new KJ (this.A, ZPB.A (14621)));
			context.A (this.A);
			// Registered under the names that ZP uses for show and hide. With another name, ZP
			// skips the animation and toggles visibility directly.
			this.appearance = new YK (0.3F, true, new XK (1F, 0F, 0F, 0F));
			IK (ZPB.A (16662), this.appearance);
			this.disappearance = new YK (0.3F, false, new XK (-1F, 0F, 0F, 0F));
			IK (ZPB.A (16635), this.disappearance);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
	}
}
