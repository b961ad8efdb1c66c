namespace A
{
	/// <summary>
	/// Message screen: a message with an OK button. MessageHost embeds its page.
	/// </summary>
	public sealed class MessageScreen : InterfaceScreen
	{
		private MessageScreen(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type) : base(context, signature, type)
		{
		}

		public static MessageScreen IK(RootContext context, InterfaceScreen.Signature signature)
		{
			return MessageScreen.IK(context, signature, AtlasRegistry.Standard);
		}

		public static MessageScreen IK(RootContext context, InterfaceScreen.Signature signature, SpriteAtlas type)
		{
			MessageScreen screen = new MessageScreen(context, signature, type);
			// The page is attached before Show, which lays it out.
			screen.SetPage(MessageScreen.Page.A(screen, context));
			screen.Show();
			return screen;
		}

		public static MessageScreen.Page IK(InterfaceScreen owner, UiContext context)
		{
			return MessageScreen.Page.A(owner, context);
		}

		public new MessageScreen.Page IK()
		{
			return (MessageScreen.Page)this.pageWrapper;
		}

		/// <summary>
		/// Page of the message screen: main is its root; the text shown is the value published in texts under
		/// "message"; controller takes the OK press.
		/// </summary>
		public sealed class Page : InterfacePage
		{
			private Page(string name, long timestamp) : base(name, timestamp)
			{
			}

			public MessageRoot main { get; private set; }

			/// <summary>
			/// Set by the program before the OK button can be pressed; a press before that throws
			/// NullReferenceException.
			/// </summary>
			public MessageController controller;

			public static MessageScreen.Page A(InterfaceScreen owner, UiContext context)
			{
				MessageScreen.Page page = new MessageScreen.Page("Message", 1353089850000L);
				Element root = new MessageRoot(page);
				root.Init(context);
				page.A(root);
				return page;
			}

			public new void A(Element root)
			{
				base.SetRoot(root);
				this.main = (MessageRoot)root;
			}

			public void A(MessageController controller)
			{
				this.controller = controller;
			}
		}
	}
}
