using commons.ui.visual;

namespace A
{
	/// <summary>
	/// Badge drawn on the costumes tab, with a text label inside it.
	/// </summary>
	public sealed class NV : SI
	{
		public NV(WI content) : base(content)
		{
		}

		public NV()
		{
		}

		public override SI XC(SK context)
		{
			this.id = 48;
			this.name = "CostumeAffordableIcon";
			base.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.AK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// Anchored to the parent's (1, 0) corner, offset 10 and -10, so the badge overhangs
			// that corner.
			base.layout = new UK(this.elementVisual, new VK(1f, 0f, 10f, -10f), new VK(1f, 0f, 0f, 0f));
			base.IK(new IJ());
			base.IK().A(this.CreateBadgeLabel(context));
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateBadgeLabel(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 49;
			element.name = string.Empty;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(1f, 1f, 1f, 1f);
			element.elementVisual = new DL(ZPB.A(20200), new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), "Display", 18, null, TextFormattingType.NONE);
			// The label fills the badge, shifted 3 units on x and 1 unit on y.
			element.layout = new WK(new float[]
			{
				0f, 0f, 1f, 1f
			}, new float[]
			{
				-3f, -1f, 0f, 0f
			});
			return element;
		}
	}
}
