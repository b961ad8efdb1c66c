namespace A
{
	/// <summary>
	/// Main screen. Sends the NEXT action from text entry to the controller.
	/// </summary>
	public sealed class EP : SI
	{
		public FP panel { get; private set; }

		public EP(WI __manager) : base(__manager)
		{
		}

		public EP()
		{
		}

		public override SI XC(SK __parent)
		{
			id = 2;
			name = "Friendadding_screen";
			visible = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = CL.A;
			layout = new WK(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});

			IK(new IJ());

	  
			panel = new FP(interfacePageContent);
			panel.XC(__parent);
			IK().A(panel);

			// Handles finished text input from descendants.
			AB<OK>(ZPB.A(7771),OnSetTextEventHandler);
			
			ID(new NI("ClickEventOldSystemActionComponent"));
			return this;
		}

		private WO.VO __getInterfacePageContent()
		{
			return (WO.VO) interfacePageContent;
		}
		
		public void OnSetTextEventHandler(object __eventInitiator, OK __initializationParameters)
		{
			// Other finish reasons are ignored.
			if(__initializationParameters.rt == YD.F)
			{
				// Throws if no controller has been set through VO.A(MEB).
				__getInterfacePageContent().friendAddingScreenController.LH();
			}
		}

	}
}
