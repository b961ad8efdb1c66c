/*
 * Builds the root element of the level success page; the page's factory constructs it with the
 * page, calls Init, then attaches it. Init makes it a container and creates, initialises and adds
 * a LevelSuccessArea, which builds the panel.
 */
namespace A
{
	/// <summary>
	/// Root of the level success page, filling its parent.
	/// </summary>
	public sealed class LevelSuccessRoot : Element
	{
		public LevelSuccessRoot(InterfacePage page) : base(page)
		{
		}

		public LevelSuccessRoot()
		{
		}

		/// <summary>
		/// The level success screen's area.
		/// </summary>
		public LevelSuccessArea levelSuccessScreen { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 1;
			this.name = "root";
			this.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = NoVisual.Instance;
			// new float[4] gives four zero offsets, so the 0,0 to 1,1 anchors match the parent's
			// rectangle exactly.
			this.layout = new AnchorLayout(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			this.AddDecorator(new ContainerDecorator());
			this.levelSuccessScreen = new LevelSuccessArea(this.interfacePageContent);
			this.levelSuccessScreen.Init(context);
			this.GetManager().Add(this.levelSuccessScreen);
			this.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(14122)));
			return this;
		}
	}
}
