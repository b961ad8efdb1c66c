using commons.ui.visual;
using System;

namespace A
{
	/// <summary>
	/// Help banner with three registered animations: appear, disappear and init.
	/// </summary>
	public sealed class HelpBanner : Element
	{
		public HelpBanner(InterfacePage content) : base(content)
		{
		}

		public HelpBanner()
		{
		}

		public SlideAnimation appearance { get; private set; }

		public SlideAnimation disappearance { get; private set; }

		public SlideAnimation init { get; private set; }

		public override Element Init(UiContext context)
		{
			this.id = 3;
			this.name = "HelpWidget";
			base.visible = true;
			this.clipChildren = false;
			this.color = new RgbaColor(1f, 1f, 1f, 1f);
			this.elementVisual = new SpriteVisual(SpriteCatalogue.IK(), new UvRegion(new Vec2(0f, 0f), new Vec2(1f, 1f)), "unitImage", new Scale(1f, 1f));
			// The first anchor has y offset -28, so the banner is placed 28 units from its
			// bottom-center reference point.
			base.layout = new PivotLayout(this.elementVisual, new RelativePoint(0.5f, 0f, 0f, -28f), new RelativePoint(0.5f, 0.5f, 0f, 0f));
			base.AddDecorator(new ContainerDecorator());
			base.GetManager().Add(this.CreateUnlockLabel(context));
			// Appear and disappear share the same 0.2 s length and curve, and differ only in the
			// boolean. The 0.01 s init plays almost instantly to set the start state without a
			// visible transition.
			this.appearance = new SlideAnimation(0.2f, true, new SlideOffset(0f, 1f, 0f, 0f));
			this.AddAnimation("appear", this.appearance);
			this.disappearance = new SlideAnimation(0.2f, false, new SlideOffset(0f, 1f, 0f, 0f));
			this.AddAnimation("disappear", this.disappearance);
			this.init = new SlideAnimation(0.01f, false, new SlideOffset(0f, 1f, 0f, 0f));
			this.AddAnimation("init", this.init);
			// This must be registered before the "init" event below, or the init animation would
			// not run on build.
			this.AddEventHandler<UiEventArgs>("init", new global::System.EventHandler<UiEventArgs>(this.OnPageInitiated));
			this.RaiseEvent<UiEventArgs>(new UiEventArgs("init"));
			return this;
		}

		private Element CreateUnlockLabel(UiContext context)
		{
			Element element = new Element(this.interfacePageContent);
			element.id = 4;
			element.visible = true;
			element.clipChildren = false;
			element.color = new RgbaColor(0.4862745f, 0.101960786f, 0f, 1f);
			element.elementVisual = new TextVisual("UnlockAllItemsLabel", new TextAlign(TextAlign.HorizontalAlign.HCENTER, TextAlign.VerticalAlign.VCENTER), "LilitaOne", 24, new TextOutline(new RgbaColor(1f, 0.8901961f, 0.627451f, 1f)), TextFormattingType.NONE);
			// The label spans the full width on the vertical midline, with a 2-unit offset.
			element.layout = new AnchorLayout(new float[]
			{
				0f, 0.5f, 1f, 0.5f
			}, new float[]
			{
				0f, 2f, 0f, 0f
			});
			return element;
		}

		/// <summary>
		/// Plays the init animation whenever "init" is raised.
		/// </summary>
		public void OnPageInitiated(object sender, UiEventArgs e)
		{
			this.PlayAnimation(this.init, null);
		}
	}
}
