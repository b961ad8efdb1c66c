namespace A
{
	/// <summary>
	/// Refill energy button. It appears and disappears with the same -120 offset in the fourth slot
	/// over 0.3 seconds.
	/// </summary>
	public sealed class RefillEnergyButton : Element
	{
		private SlideAnimation appearanceAnimation;
		
		private SlideAnimation disappearanceAnimation;
		
		public RefillEnergyButton (InterfacePage page) : base (page)
		{
		}
		
		public RefillEnergyButton ()
		{
		}
		
		public SlideAnimation appearance 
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
		
		public SlideAnimation disappearance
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
		
		public override Element Init (UiContext context)
		{
			id = 4;
			name = ZPB.A (16956);
			base.visible = true;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = new SpriteVisual (
					SpriteCatalogue.VG (),
					new UvRegion (new Vec2 (0.0F, 0.0F), new Vec2 (1F, 1F)), 
					ZPB.A (10791),
					new Scale(1F, 1F));
			base.layout = new PivotLayout (
					elementVisual,
					new RelativePoint (0.28F, 0.08F, 0, 0),
					new RelativePoint (1F, 0.5F, 0, 0));
			
			// Both animations share one offset. The appearance starts from it and the
			// disappearance ends at it.
			this.appearance = new SlideAnimation (0.3F,
					true,
					new SlideOffset (0F, 0F, 0F, -120F)
					);
			AddAnimation (ZPB.A (16662), this.appearance);
			
			this.disappearance = new SlideAnimation (0.3F,
					false,
					new SlideOffset (0F, 0F, 0F, -120F)
					);
			AddAnimation (ZPB.A (16635), this.disappearance);
			
			// The click handler is bound by name to OnPress(object, TouchEventArgs) below.
			AddEventHandler<TouchEventArgs> (ZPB.A (7792), this.OnPress);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
		
		private GameScreen.Page GetPage ()
		{
			// Throws InvalidCastException if the owning page is not GameScreen.Page.
			return (GameScreen.Page) interfacePageContent;
		}
		
		public void OnPress (object sender, TouchEventArgs args)
		{
			// controller is null until GameScreen.Page.SetController(GameScreenController) runs, and a press before then throws
			// NullReferenceException.
			this.GetPage ().controller.RefillEnergy ();
		}
	}
}
