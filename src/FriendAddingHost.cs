using System;

namespace A
{
	/// <summary>
	/// Friend adding panel. Its layout and animations match the rating panel.
	/// </summary>
	public sealed class FriendAddingHost : Element
	{
		public FriendAddingScreen.Page page;

		private SlideAnimation appearanceAnimation;

		private SlideAnimation disappearanceAnimation;

		public FriendAddingHost (InterfacePage page) : base (page) {}

		public FriendAddingHost () {}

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
			id = 15;
			name = ZPB.A (16840);
			// Starts hidden, and nothing in this class makes it visible again; the disappearance
			// below does not change visibility either.
			base.visible = false;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			// Anchors 0,0,1,1 with new float[4], which is all zeros, so the host fills its parent
			// exactly.
			base.layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[4]);
			// The page is created with a null first argument, then embedded by the decorator and
			// registered with the context, so both refer to this one instance.
			this.page = FriendAddingScreen.CreatePage (null, context);
			AddDecorator (new EmbeddedPageDecorator (this.page, ZPB.A (15643)));
			context.AddPage (this.page);
			
			// Both slides share the 0.3 duration, and their first offset components have opposite
			// signs (1 and -1).
			this.appearance = new SlideAnimation (0.3F,
					true,
					new SlideOffset (1F, 0F, 0F, 0F)
					);
			AddAnimation (ZPB.A (16662), this.appearance);
			
			this.disappearance = new SlideAnimation (0.3F,
					false,
					new SlideOffset (-1F, 0F, 0F, 0F)
					);
			AddAnimation (ZPB.A (16635), this.disappearance);
			
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}

		/// <summary>
		/// Plays only the disappearance, leaving visibility unchanged. That is the caller's job
		/// through onHidden.
		/// </summary>
		public void PlayDisappearance (System.Action onHidden)
		{
			PlayAnimation (this.disappearance, onHidden);
		}
	}
}
