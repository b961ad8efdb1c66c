using commons.ui.visual;
using System;

namespace A
{
	/// <summary>
	/// Help banner with three registered animations: appear, disappear and init.
	/// </summary>
	public sealed class KV : SI
	{
		public KV(WI content) : base(content)
		{
		}

		public KV()
		{
		}

		public YK appearance { get; private set; }

		public YK disappearance { get; private set; }

		public YK init { get; private set; }

		public override SI XC(SK context)
		{
			this.id = 3;
			this.name = "HelpWidget";
			base.visible = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new FL(GM.IK(), new AG(new F(0f, 0f), new F(1f, 1f)), "unitImage", new BL(1f, 1f));
			// The first anchor has y offset -28, so the banner is placed 28 units from its
			// bottom-center reference point.
			base.layout = new UK(this.elementVisual, new VK(0.5f, 0f, 0f, -28f), new VK(0.5f, 0.5f, 0f, 0f));
			base.IK(new IJ());
			base.IK().A(this.CreateUnlockLabel(context));
			// Appear and disappear share the same 0.2 s length and curve, and differ only in the
			// boolean. The 0.01 s init plays almost instantly to set the start state without a
			// visible transition.
			this.appearance = new YK(0.2f, true, new XK(0f, 1f, 0f, 0f));
			this.IK("appear", this.appearance);
			this.disappearance = new YK(0.2f, false, new XK(0f, 1f, 0f, 0f));
			this.IK("disappear", this.disappearance);
			this.init = new YK(0.01f, false, new XK(0f, 1f, 0f, 0f));
			this.IK("init", this.init);
			// This must be registered before the "init" event below, or the init animation would
			// not run on build.
			this.AB<NI>("init", new global::System.EventHandler<NI>(this.IK));
			this.ID<NI>(new NI("init"));
			return this;
		}

		private SI CreateUnlockLabel(SK context)
		{
			SI element = new SI(this.interfacePageContent);
			element.id = 4;
			element.visible = true;
			element.clipChildren = false;
			element.color = new NF(0.4862745f, 0.101960786f, 0f, 1f);
			element.elementVisual = new DL("UnlockAllItemsLabel", new IK(global::A.IK.HorizontalAlign.HCENTER, global::A.IK.VerticalAlign.VCENTER), "LilitaOne", 24, new JK(new NF(1f, 0.8901961f, 0.627451f, 1f)), TextFormattingType.NONE);
			// The label spans the full width on the vertical midline, with a 2-unit offset.
			element.layout = new WK(new float[]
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
		public void IK(object sender, NI e)
		{
			this.JK(this.init, null);
		}
	}
}
