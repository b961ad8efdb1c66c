namespace A
{
	/// <summary>
	/// HUD container holding the three refill buttons and the menu bar. GameScreen.Page sorts them into the
	/// DEBUG and MENU groups.
	/// </summary>
	public sealed class HudArea : Element
	{
		private RefillEnergyButton refillEnergy;
		private RefillHealthButton refillHealth;
		private RefillTreasureButton refillTreasure;
		private MenuBarHost menuBar;
		
		public HudArea (InterfacePage page) : base (page)
		{
		}
		
		public HudArea ()
		{
		}
		
		public RefillEnergyButton refillEnergyButton 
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
		
		public RefillHealthButton refillHealthButton 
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
		
		public RefillTreasureButton refillTreasureButton 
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
		
		public MenuBarHost menuBarInstance 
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
		
		public override Element Init (UiContext context)
		{
			id = 3;
			name = ZPB.A (16891);
			// The container stays visible. GameScreen.Page hides or shows its children one at a time instead.
			visible = true;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 0, 0 });
			AddDecorator (new ContainerDecorator ());
			this.refillEnergyButton = new RefillEnergyButton (interfacePageContent);
			this.refillEnergyButton.Init (context);
			GetManager ().Add (this.refillEnergyButton);
			this.refillHealthButton = new RefillHealthButton (interfacePageContent);
			this.refillHealthButton.Init (context);
			GetManager ().Add (this.refillHealthButton);
			this.refillTreasureButton = new RefillTreasureButton (interfacePageContent);
			this.refillTreasureButton.Init (context);
			GetManager ().Add (this.refillTreasureButton);
			// The menu bar is built last. GameScreen.Page reads its inner page for the player name and menu
			// buttons, so this has to be set before GameScreen.Page.Setup runs.
			this.menuBarInstance = new MenuBarHost (interfacePageContent);
			this.menuBarInstance.Init (context);
			GetManager ().Add (this.menuBarInstance);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
	}
}
