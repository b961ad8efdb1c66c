namespace A
{
	/// <summary>
	/// Cannot-play panel. It uses the same 0.3 second slide animations as the rating panel.
	/// </summary>
	public sealed class CannotPlayHost : Element
	{
		public CannotPlayScreen.Page page;
		
		private SlideAnimation appearanceAnimation;
		
		private SlideAnimation disappearanceAnimation;
		
		public CannotPlayHost (InterfacePage page) : base (page) {}
		public CannotPlayHost () {}
		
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
			id = 9;
			name = ZPB.A (16746);
			this.visible = false;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[4]);
			// Registers the page with the context in the same way the other panels do.
			this.page = CannotPlayScreen.CreatePage (null, context);
			this.AddDecorator (new EmbeddedPageDecorator (this.page, ZPB.A (14621)));
			context.AddPage (this.page);
			// Registered under the names that GameScreen.Page uses for show and hide. With another name, GameScreen.Page
			// skips the animation and toggles visibility directly.
			this.appearance = new SlideAnimation (0.3F, true, new SlideOffset (1F, 0F, 0F, 0F));
			AddAnimation (ZPB.A (16662), this.appearance);
			this.disappearance = new SlideAnimation (0.3F, false, new SlideOffset (-1F, 0F, 0F, 0F));
			AddAnimation (ZPB.A (16635), this.disappearance);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
	}
}
