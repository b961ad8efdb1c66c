namespace A
{
	/// <summary>
	/// A screen: shows a page (pageWrapper) on the root context, drawn with its atlas. SetPage(page) attaches
	/// the page, Show puts the screen on the context and lays it out, Frame runs a frame, Close takes it
	/// off.
	/// </summary>
	public class InterfaceScreen
	{
		/// <summary>
		/// How a screen is opened; A is the plain way.
		/// </summary>
		public enum Signature
		{
			A
		}

		private readonly RootContext root;

		public InterfacePage pageWrapper;

		public SpriteAtlas atlas;

		protected InterfaceScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			this.root = context;
			this.atlas = type;
		}

		public void SetPage(InterfacePage page)
		{
			this.pageWrapper = page;
			page.screen = this;
		}

		public InterfacePage GetPage()
		{
			return this.pageWrapper;
		}

		public void Show()
		{
			if(!this.root.screens.Contains(this))
			{
				this.root.screens.Add(this);
			}
			// Pages embedded while this screen was built were registered on the context without a
			// screen of their own: this screen shows them, and its atlas is theirs.
			foreach(InterfacePage page in this.root.pages)
			{
				if(page.screen == null)
				{
					page.screen = this;
				}
			}
			this.Frame(0f);
		}

		/// <summary>
		/// Advances the animations by deltaTime and lays the page out on the whole screen.
		/// </summary>
		public void Frame(float deltaTime)
		{
			Element main = this.pageWrapper.GetRoot();
			if(main != null)
			{
				main.Frame(deltaTime, new ScreenRect(0f, 0f, this.root.width, this.root.height), this.root.layoutContext);
			}
		}

		public void Close()
		{
			this.root.screens.Remove(this);
		}
	}
}
