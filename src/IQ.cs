namespace A
{
	/// <summary>
	/// Refill energy button. It appears and disappears with the same -120 offset in the fourth slot
	/// over 0.3 seconds.
	/// </summary>
	public sealed class IQ : SI
	{
		private YK appearanceAnimation;
		
		private YK disappearanceAnimation;
		
		public IQ (WI page) : base (page)
		{
		}
		
		public IQ ()
		{
		}
		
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
			id = 4;
			name = ZPB.A (16956);
			base.visible = true;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = new FL (
					GM.VG (),
					new AG (new F (0.0F, 0.0F), new F (1F, 1F)), 
					ZPB.A (10791),
					new BL(1F, 1F));
			base.layout = new UK (
					elementVisual,
					new VK (0.28F, 0.08F, 0, 0),
					new VK (1F, 0.5F, 0, 0));
			
			// Both animations share one offset. The appearance starts from it and the
			// disappearance ends at it.
			this.appearance = new YK (0.3F,
					true,
					new XK (0F, 0F, 0F, -120F)
					);
			IK (ZPB.A (16662), this.appearance);
			
			this.disappearance = new YK (0.3F,
					false,
					new XK (0F, 0F, 0F, -120F)
					);
			IK (ZPB.A (16635), this.disappearance);
			
			// The click handler is bound by name to IK(object, PK) below.
			AB<PK> (ZPB.A (7792), this.IK);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
		
		private AQ.ZP GetPage ()
		{
			// Throws InvalidCastException if the owning page is not AQ.ZP.
			return (AQ.ZP) interfacePageContent;
		}
		
		public void IK (object sender, PK args)
		{
			// aht is null until ZP.A(ZDB) runs, and a press before then throws
			// NullReferenceException.
			this.GetPage ().aht.KG ();
		}
	}
}
