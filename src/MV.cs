namespace A
{
	/// <summary>
	/// Fifth tab, for costumes. Besides its highlight and icon it carries a badge child that is
	/// kept as a property.
	/// </summary>
	public sealed class MV : SI
	{
		public MV(WI content) : base(content)
		{
		}

		public MV()
		{
		}

		public NV affordableCostumesIcon { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 45;
			this.name = "CostumesButton";
			base.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.HK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// Sits at 0.9 of the width with -2 x offset, to the right of the four tabs.
			base.layout = new UK(this.elementVisual, new VK(0.9f, 0.5f, -2f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			base.IK(new IJ());
			// Order matters for drawing: the highlight goes first, then the icon, and the badge is
			// added last.
			base.IK().A(this.CreateHighlight(context));
			base.IK().A(this.CreateIcon(context));
			this.affordableCostumesIcon = new NV(this.interfacePageContent);
			this.affordableCostumesIcon.XC(context);
			base.IK().A(this.affordableCostumesIcon);
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateHighlight(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 46;
			element.name = string.Empty;
			element.visible = false;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.BK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, 0f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}

		private SI CreateIcon(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 47;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new FL(GM.OJ(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			element.layout = new UK(element.elementVisual, new VK(0.5f, 0.5f, 0f, -1f), new VK(0.5f, 0.5f, 0f, 0f));
			return element;
		}
	}
}
