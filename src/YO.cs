namespace A
{
	/// <summary>
	/// Full-screen dim overlay at 75% black; it swallows touches only while visible.
	/// </summary>
	public sealed class YO : SI
	{
		public ZO inAppMessage { get; private set; }

		public YO(WI __manager) : base(__manager)
		{
		}

		public YO()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 14;
			name = "BlockingElement";
			visible = false;
			// Clipping keeps the message child inside the overlay.
			clipChildren = true;
			color = new NF(0f, 0f, 0f, 0.7529412f);
			elementVisual = new FL(GM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), "White", new BL(1f, 1f));
			layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

	  
			inAppMessage = new ZO(interfacePageContent);
			inAppMessage.XC(__parent);
			IK().A(inAppMessage);

			// The empty handlers are registered so touches are consumed here rather than passed
			// through.
			AB<PK>(ZPB.A(7792),OnTouchDownEventHandler);
			
			AB<PK>(ZPB.A(7813),OnTouchUpEventHandler);
			
			AB<OK>(ZPB.A(7771),OnSetTextEventHandler);
			
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnTouchDownEventHandler(object __eventInitiator, PK __initializationParameters)
		{

		}
		
		public void OnTouchUpEventHandler(object __eventInitiator, PK __initializationParameters)
		{

		}
		
		public void OnSetTextEventHandler(object __eventInitiator, OK __initializationParameters)
		{

		}

	}
}
