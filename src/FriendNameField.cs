namespace A
{
	/// <summary>
	/// Text entry of the friend-adding screen: it shows and keeps the text typed into it, and
	/// passes the input's finish on to the screen, which acts on NEXT. Its back button leaves the page.
	/// </summary>
	public sealed class FriendNameField : Element
	{
		/// <summary>
		/// Key under which the typed text is published for the entry's label.
		/// </summary>
		private const string TextKey = "friendName";

		/// <summary>
		/// The text typed so far; empty until some is typed.
		/// </summary>
		public string text { get; private set; }

		public RankingBackButton backButton { get; private set; }

		public FriendNameField(InterfacePage __manager) : base(__manager)
		{
		}

		public FriendNameField()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 3;
			name = "TextInput_Panel";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(0.0627451f, 0.63529414f, 1f, 1f);
			elementVisual = new TextVisual(TextKey, new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, commons.ui.visual.TextFormattingType.NONE);
			layout = new AnchorLayout(new float[]{0.1f, 0.3f, 0.9f, 0.45f}, new float[]{0f, 0f, 0f, 0f});

			text = string.Empty;
			GetManager().SetText(TextKey, text);
			AddDecorator(new ContainerDecorator());
			backButton = new RankingBackButton(interfacePageContent);
			backButton.Init(__parent);
			GetManager().Add(backButton);

			AddEventHandler<KeyEventArgs>(ZPB.A(7771), OnSetTextEventHandler);

			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

		public void OnSetTextEventHandler(object __eventInitiator, KeyEventArgs __initializationParameters)
		{
			// A key brings no text and leaves the typed text as it is; FriendAddingArea hears keys itself.
			if(__initializationParameters.text != null)
			{
				text = __initializationParameters.text;
				GetManager().SetText(TextKey, text);
				parent.RaiseEvent(__initializationParameters);
			}
		}
	}
}
