namespace A
{
	/// <summary>
	/// Root element of the game page. It builds each panel and the HUD as children, in a fixed
	/// order.
	/// </summary>
	public sealed class BQ : SI
	{
		private QQ startScreen;
		private GQ hud;
		private NQ rankingScreen;
		private DQ cannotPlayScreen;
		private CQ applicationRatingScreen;
		private LQ levelUpScreen;
		private OQ shopPanel;
		private RQ successPanel;
		private EQ freeCoinsPanel;
		private FQ friendAddingPanel;
		private MQ messagePanel;
		private PQ startPushPanel;
		
		public BQ (WI page) : base (page)
		{
		}
		
		public BQ ()
		{
		}
		
		public QQ startScreenInstance 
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
		
		public GQ hubScreen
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
		
		public NQ rankingScreenInstance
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
		
		public DQ cannotPlayScreenInstance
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
		
		public CQ applicationRatingScreenInstance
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
		
		public LQ levelUpScreenInstance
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
		
		public OQ shopPanelInstance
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
		
		public RQ successPanelInstance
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
		
		public EQ freeCoinsPanelInstance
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
		
		public FQ friendAddingPanelInstance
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
		
		public MQ messagePanelInstance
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
		
		public PQ startPushPanelInstance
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
		
		public override SI XC (SK context)
		{
			id = 1;
			name = ZPB.A (14113);
			// The root starts visible, but each child sets its own visibility in its own XC.
			this.visible = true;
			clipChildren = false;
			color = new NF (1F, 1F, 1F, 1F);
			elementVisual = CL.A;
			// Anchors run 0 to 1 on both axes with zero offsets, so the element stretches over its
			// whole parent.
			this.layout = new WK (new float[] { 0, 0, 1, 1 }, new float[4]);
			this.IK (new IJ ());
			// Children are added in this order. When later children share a position, their draw
			// order probably follows this sequence, so the HUD sits above the start screen but
			// below the other panels.
			this.startScreenInstance = new QQ (interfacePageContent);
			// XC runs before the child is added. Properties that XC fills in, such as
			// menuBarInstance, are therefore ready once the child is attached.
			this.startScreenInstance.XC (context);
			IK ().A (this.startScreenInstance);
			this.hubScreen = new GQ (interfacePageContent);
			this.hubScreen.XC (context);
			IK ().A (this.hubScreen);
			this.rankingScreenInstance = new NQ (interfacePageContent);
			this.rankingScreenInstance.XC (context);
			IK ().A (this.rankingScreenInstance);
			this.cannotPlayScreenInstance = new DQ (interfacePageContent);
			this.cannotPlayScreenInstance.XC (context);
			IK ().A (this.cannotPlayScreenInstance);
			this.applicationRatingScreenInstance = new CQ (interfacePageContent);
			this.applicationRatingScreenInstance.XC (context);
			IK ().A (this.applicationRatingScreenInstance);
			this.levelUpScreenInstance = new LQ (interfacePageContent);
			this.levelUpScreenInstance.XC (context);
			IK ().A (this.levelUpScreenInstance);
			this.shopPanelInstance = new OQ (interfacePageContent);
			this.shopPanelInstance.XC (context);
			IK ().A (this.shopPanelInstance);
			this.successPanelInstance = new RQ (interfacePageContent);
			this.successPanelInstance.XC (context);
			IK ().A (this.successPanelInstance);
			this.freeCoinsPanelInstance = new EQ (interfacePageContent);
			this.freeCoinsPanelInstance.XC (context);
			IK ().A (this.freeCoinsPanelInstance);
			this.friendAddingPanelInstance = new FQ (interfacePageContent);
			this.friendAddingPanelInstance.XC (context);
			IK ().A (this.friendAddingPanelInstance);
			this.messagePanelInstance = new MQ (interfacePageContent);
			this.messagePanelInstance.XC (context);
			IK ().A (this.messagePanelInstance);
			this.startPushPanelInstance = new PQ (interfacePageContent);
			this.startPushPanelInstance.XC (context);
			IK ().A (this.startPushPanelInstance);
			ID <NI> (new NI (ZPB.A (14122)));
			return this;
		}
	}
}
