namespace A
{
	/// <summary>
	/// Root element of the game page. It builds each panel and the HUD as children, in a fixed
	/// order.
	/// </summary>
	public sealed class GameRoot : Element
	{
		private StartScreenHost startScreen;
		private HudArea hud;
		private RankingHost rankingScreen;
		private CannotPlayHost cannotPlayScreen;
		private RatingHost applicationRatingScreen;
		private LevelUpHost levelUpScreen;
		private ShopHost shopPanel;
		private LevelSuccessHost successPanel;
		private FreeCoinsHost freeCoinsPanel;
		private FriendAddingHost friendAddingPanel;
		private MessageHost messagePanel;
		private StartPushHost startPushPanel;
		
		public GameRoot (InterfacePage page) : base (page)
		{
		}
		
		public GameRoot ()
		{
		}
		
		public StartScreenHost startScreenInstance 
		{
			get
			{
				return this.startScreen;
			}
			private set
			{
				this.startScreen = value;
			}
		}
		
		public HudArea hubScreen
		{
			get
			{
				return this.hud;
			}
			private set
			{
				this.hud = value;
			}
		}
		
		public RankingHost rankingScreenInstance
		{
			get
			{
				return this.rankingScreen;
			}
			private set
			{
				this.rankingScreen = value;
			}
		}
		
		public CannotPlayHost cannotPlayScreenInstance
		{
			get
			{
				return this.cannotPlayScreen;
			}
			private set
			{
				this.cannotPlayScreen = value;
			}
		}
		
		public RatingHost applicationRatingScreenInstance
		{
			get
			{
				return this.applicationRatingScreen;
			}
			private set
			{
				this.applicationRatingScreen = value;
			}
		}
		
		public LevelUpHost levelUpScreenInstance
		{
			get
			{
				return this.levelUpScreen;
			}
			private set
			{
				this.levelUpScreen = value;
			}
		}
		
		public ShopHost shopPanelInstance
		{
			get
			{
				return this.shopPanel;
			}
			private set
			{
				this.shopPanel = value;
			}
		}
		
		public LevelSuccessHost successPanelInstance
		{
			get
			{
				return this.successPanel;
			}
			private set
			{
				this.successPanel = value;
			}
		}
		
		public FreeCoinsHost freeCoinsPanelInstance
		{
			get
			{
				return this.freeCoinsPanel;
			}
			private set
			{
				this.freeCoinsPanel = value;
			}
		}
		
		public FriendAddingHost friendAddingPanelInstance
		{
			get
			{
				return this.friendAddingPanel;
			}
			private set
			{
				this.friendAddingPanel = value;
			}
		}
		
		public MessageHost messagePanelInstance
		{
			get
			{
				return this.messagePanel;
			}
			private set
			{
				this.messagePanel = value;
			}
		}
		
		public StartPushHost startPushPanelInstance
		{
			get
			{
				return this.startPushPanel;
			}
			private set
			{
				this.startPushPanel = value;
			}
		}
		
		public override Element Init (UiContext context)
		{
			id = 1;
			name = ZPB.A (14113);
			// The root starts visible, but each child sets its own visibility in its own Init.
			this.visible = true;
			clipChildren = false;
			color = new RgbaColor (1F, 1F, 1F, 1F);
			elementVisual = NoVisual.Instance;
			// Anchors run 0 to 1 on both axes with zero offsets, so the element stretches over its
			// whole parent.
			this.layout = new AnchorLayout (new float[] { 0, 0, 1, 1 }, new float[4]);
			this.AddDecorator (new ContainerDecorator ());
			// Children are added in this order. When later children share a position, their draw
			// order probably follows this sequence, so the HUD sits above the start screen but
			// below the other panels.
			this.startScreenInstance = new StartScreenHost (interfacePageContent);
			// Init runs before the child is added. Properties that Init fills in, such as
			// menuBarInstance, are therefore ready once the child is attached.
			this.startScreenInstance.Init (context);
			GetManager ().Add (this.startScreenInstance);
			this.hubScreen = new HudArea (interfacePageContent);
			this.hubScreen.Init (context);
			GetManager ().Add (this.hubScreen);
			this.rankingScreenInstance = new RankingHost (interfacePageContent);
			this.rankingScreenInstance.Init (context);
			GetManager ().Add (this.rankingScreenInstance);
			this.cannotPlayScreenInstance = new CannotPlayHost (interfacePageContent);
			this.cannotPlayScreenInstance.Init (context);
			GetManager ().Add (this.cannotPlayScreenInstance);
			this.applicationRatingScreenInstance = new RatingHost (interfacePageContent);
			this.applicationRatingScreenInstance.Init (context);
			GetManager ().Add (this.applicationRatingScreenInstance);
			this.levelUpScreenInstance = new LevelUpHost (interfacePageContent);
			this.levelUpScreenInstance.Init (context);
			GetManager ().Add (this.levelUpScreenInstance);
			this.shopPanelInstance = new ShopHost (interfacePageContent);
			this.shopPanelInstance.Init (context);
			GetManager ().Add (this.shopPanelInstance);
			this.successPanelInstance = new LevelSuccessHost (interfacePageContent);
			this.successPanelInstance.Init (context);
			GetManager ().Add (this.successPanelInstance);
			this.freeCoinsPanelInstance = new FreeCoinsHost (interfacePageContent);
			this.freeCoinsPanelInstance.Init (context);
			GetManager ().Add (this.freeCoinsPanelInstance);
			this.friendAddingPanelInstance = new FriendAddingHost (interfacePageContent);
			this.friendAddingPanelInstance.Init (context);
			GetManager ().Add (this.friendAddingPanelInstance);
			this.messagePanelInstance = new MessageHost (interfacePageContent);
			this.messagePanelInstance.Init (context);
			GetManager ().Add (this.messagePanelInstance);
			this.startPushPanelInstance = new StartPushHost (interfacePageContent);
			this.startPushPanelInstance.Init (context);
			GetManager ().Add (this.startPushPanelInstance);
			RaiseEvent <UiEventArgs> (new UiEventArgs (ZPB.A (14122)));
			return this;
		}
	}
}
