using System;

namespace A
{
	/// <summary>
	/// Free coins panel. It is the only one here with a nonzero offset, 27 in the second slot,
	/// which shifts or insets it compared with the other full-size panels.
	/// </summary>
	public sealed class FreeCoinsHost : Element
	{
		public FreeCoinsScreen.Page page;

		private SlideAnimation appearanceAnimation;

		private SlideAnimation disappearanceAnimation;

		public FreeCoinsHost (InterfacePage page) : base (page) {}

		public FreeCoinsHost () {}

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
			id = 14;
			name = ZPB.A (16795);
			base.visible = false;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			// The second offset is 27 and every other offset is 0.
			base.layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[] { 0, 27, 0, 0 });
			this.page = FreeCoinsScreen.CreatePage (null, context);
			AddDecorator (new EmbeddedPageDecorator (this.page, ZPB.A (14962)));
			context.AddPage (this.page);
			this.appearance = new SlideAnimation (0.3F, true, new SlideOffset (1F, 0F, 0F, 0F));
			AddAnimation (ZPB.A (16662), this.appearance);
			this.disappearance = new SlideAnimation (0.3F, false, new SlideOffset (-1F, 0F, 0F, 0F));
			AddAnimation (ZPB.A (16635), this.disappearance);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}

		/// <summary>
		/// Plays only the slide-out. It does not clear visibility itself, so onHidden has to do
		/// that.
		/// </summary>
		public void PlayDisappearance (System.Action onHidden)
		{
			PlayAnimation (this.disappearance, onHidden);
		}
	}
}
