namespace A
{
	public sealed class FacebookButtonHost : Element
	{
		/// <summary>
		/// Set in Init; null until then.
		/// </summary>
		public FacebookButtonScreen.Page page;
		public FacebookButtonHost(InterfacePage __manager) : base(__manager)
		{
		}

		public FacebookButtonHost()
		{
		}

		public override Element Init(UiContext __parent)
		{
			id = 22;
			name = "auth_button";
			visible = true;
			clipChildren = false;
			color = new RgbaColor(1f, 1f, 1f, 1f);
			elementVisual = NoVisual.Instance;
			// Zero-size anchor at 0.8/0.5 plus ±35 offsets gives a fixed 70×70 box, e.g. −35 to 35
			// around that point.
			layout = new AnchorLayout(new float[]{0.8f, 0.5f, 0.8f, 0.5f}, new float[]{-35f, -35f, 35f, 35f});

			// Built with no owner and attached to __parent, not to this element.
			page = FacebookButtonScreen.CreatePage(null, __parent);
	  
			// The decorator forwards this element's Click to page.
			AddDecorator(new EmbeddedPageDecorator(page, "Click"));

			__parent.AddPage(page);
			RaiseEvent(new UiEventArgs("ClickEventOldSystemActionComponent"));
			return this;
		}

	}
}
