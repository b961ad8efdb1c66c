namespace A
{
	/// <summary>
	/// Invisible touch area: alpha is 0 but it still takes touches.
	/// </summary>
	public sealed class CP : SI
	{
		public CP(WI __manager) : base(__manager)
		{
		}

		public CP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 19;
			name = "Close_zone";
			visible = true;
			clipChildren = false;
			color = new NF(0.9411765f, 0.05882353f, 1f, 0f);
			elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			// Spans from −1 to 2 of the parent, three times the icon's width and height, to make
			// the tap target larger.
			layout = new WK(new float[]{-1f, -1f, 2f, 2f}, new float[]{0f, 0f, 0f, 0f});

			AB<PK>(ZPB.A(7792),OnTouchDownEventHandler);
			
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, PK __initializationParameters)
		{
			// Hides the popup and releases the overlay.
			__getInterfacePageContent().A();
		}

	}
}
