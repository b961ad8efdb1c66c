namespace A
{
	/// <summary>
	/// Text entry of the friend-adding screen: it shows and keeps the text typed into it, and
	/// passes the input's finish on to the screen, which acts on NEXT. Its back button leaves the page.
	/// </summary>
	public sealed class FP : SI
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

		public FP(WI __manager) : base(__manager)
		{
		}

		public FP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 3;
			name = "TextInput_Panel";
			visible = true;
			clipChildren = false;
			color = new NF(0.0627451f, 0.63529414f, 1f, 1f);
			elementVisual = new DL(TextKey, new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), ZPB.A(14238), 22, null, commons.ui.visual.TextFormattingType.NONE);
			layout = new WK(new float[]{0.1f, 0.3f, 0.9f, 0.45f}, new float[]{0f, 0f, 0f, 0f});

			text = string.Empty;
			IK().A(TextKey, text);
			IK(new IJ());
			backButton = new RankingBackButton(interfacePageContent);
			backButton.XC(__parent);
			IK().A(backButton);

			AB<OK>(ZPB.A(7771), OnSetTextEventHandler);

			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		public void OnSetTextEventHandler(object __eventInitiator, OK __initializationParameters)
		{
			// A key brings no text and leaves the typed text as it is; EP hears keys itself.
			if(__initializationParameters.text != null)
			{
				text = __initializationParameters.text;
				IK().A(TextKey, text);
				parent.ID(__initializationParameters);
			}
		}
	}
}
