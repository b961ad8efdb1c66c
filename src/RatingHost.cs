namespace A
{
	/// <summary>
	/// Rating panel. It starts hidden and slides in along x over 0.3 seconds.
	/// </summary>
	public sealed class RatingHost : Element
	{
		public RatingScreen.Page page;
		
		private SlideAnimation appearanceAnimation;
		
		private SlideAnimation disappearanceAnimation;
		
		public RatingHost (InterfacePage page) : base (page) {}
		public RatingHost () {}
		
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
			id = 10;
			name = ZPB.A (16683);
			this.visible = false;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			this.layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[4]);
			// The page is created and then registered with the context, so the context tracks it
			// beside this element.
			this.page = RatingScreen.CreatePage (null, context);
			this.AddDecorator (new EmbeddedPageDecorator (this.page, ZPB.A (14078)));
			context.AddPage (this.page);

			// This is keyed under the same name that GameScreen.Page.ShowPanel(PanelId) looks up, which lets GameScreen.Page find and
			// play it.
			this.appearance = new SlideAnimation (0.3F,
					true,
					new SlideOffset (1F, 0F, 0F, 0F)
					);
			AddAnimation (ZPB.A (16662), this.appearance);

			// The signs are opposite to the appearance: it comes in from +1 and leaves toward -1.
			this.disappearance = new SlideAnimation (0.3F,
					false,
					new SlideOffset (-1F, 0F, 0F, 0F)
			);
			AddAnimation (ZPB.A (16635), this.disappearance);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
	}
}
