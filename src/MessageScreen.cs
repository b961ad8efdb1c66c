namespace A
{
	/// <summary>
	/// Message screen: a message with an OK button. MQ embeds its page.
	/// </summary>
	public sealed class MessageScreen : VI
	{
		private MessageScreen(RK context, VI.TI signature, MI type) : base(context, signature, type)
		{
		}

		public static MessageScreen IK(RK context, VI.TI signature)
		{
			return MessageScreen.IK(context, signature, BM.E);
		}

		public static MessageScreen IK(RK context, VI.TI signature, MI type)
		{
			MessageScreen screen = new MessageScreen(context, signature, type);
			// The page is attached before BD, which lays it out.
			screen.IK(MessageScreen.Page.A(screen, context));
			screen.BD();
			return screen;
		}

		public static MessageScreen.Page IK(VI owner, SK context)
		{
			return MessageScreen.Page.A(owner, context);
		}

		public new MessageScreen.Page IK()
		{
			return (MessageScreen.Page)this.na;
		}

		/// <summary>
		/// Page of the message screen: main is its root; the text shown is the value published in no under
		/// "message"; controller takes the OK press.
		/// </summary>
		public sealed class Page : WI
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

			public static MessageScreen.Page A(VI owner, SK context)
			{
				MessageScreen.Page page = new MessageScreen.Page("Message", 1353089850000L);
				SI root = new MessageRoot(page);
				root.XC(context);
				page.A(root);
				return page;
			}

			public new void A(SI root)
			{
				base.A(root);
				this.main = (MessageRoot)root;
			}

			public void A(MessageController controller)
			{
				this.controller = controller;
			}
		}
	}
}
