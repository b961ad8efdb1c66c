namespace A
{
	/// <summary>
	/// HUD container holding the three refill buttons and the menu bar. ZP sorts them into the
	/// DEBUG and MENU groups.
	/// </summary>
	public sealed class GQ : SI
	{
		private IQ refillEnergy;
		private JQ refillHealth;
		private KQ refillTreasure;
		private HQ menuBar;
		
		public GQ (WI page) : base (page)
		{
		}
		
		public GQ ()
		{
		}
		
		public IQ refillEnergyButton 
		{
			get
			{
				return this.refillEnergy;
			}
			private set
			{
				this.refillEnergy = value;
			}
		}
		
		public JQ refillHealthButton 
		{
			get
			{
				return this.refillHealth;
			}
			private set
			{
				this.refillHealth = value;
			}
		}
		
		public KQ refillTreasureButton 
		{
			get
			{
				return this.refillTreasure;
			}
			private set
			{
				this.refillTreasure = value;
			}
		}
		
		public HQ menuBarInstance 
		{
			get
			{
				return this.menuBar;
			}
			private set
			{
				this.menuBar = value;
			}
		}
		
		public override SI XC (SK context)
		{
			id = 3;
			name = ZPB.A (16891);
			// The container stays visible. ZP hides or shows its children one at a time instead.
			visible = true;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			layout = new WK (new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
			IK (new IJ ());
			this.refillEnergyButton = new IQ (interfacePageContent);
			this.refillEnergyButton.XC (context);
			IK ().A (this.refillEnergyButton);
			this.refillHealthButton = new JQ (interfacePageContent);
			this.refillHealthButton.XC (context);
			IK ().A (this.refillHealthButton);
			this.refillTreasureButton = new KQ (interfacePageContent);
			this.refillTreasureButton.XC (context);
			IK ().A (this.refillTreasureButton);
			// The menu bar is built last. ZP reads its inner page for the player name and menu
			// buttons, so this has to be set before ZP.H runs.
			this.menuBarInstance = new HQ (interfacePageContent);
			this.menuBarInstance.XC (context);
			IK ().A (this.menuBarInstance);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
	}
}
