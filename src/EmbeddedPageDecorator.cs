namespace A
{
	/// <summary>
	/// Decorator that hosts an embedded page in the element: the page's root is laid out in the
	/// element's rectangle and drawn over its children. name is the page's id.
	/// </summary>
	public sealed class EmbeddedPageDecorator : ContainerDecorator
	{
		public readonly InterfacePage page;

		public readonly string name;

		public EmbeddedPageDecorator(InterfacePage page, string name)
		{
			this.page = page;
			this.name = name;
		}

		internal override void Attach(Element owner)
		{
			this.page.GetRoot().parent = owner;
		}

		internal override void Frame(Element owner, float deltaTime, ScreenRect area, LayoutContext context)
		{
			base.Frame(owner, deltaTime, area, context);
			this.page.GetRoot().Frame(deltaTime, area, context);
		}

		internal override Element Hit(Element owner, float x, float y, string eventName)
		{
			return this.page.GetRoot().Hit(x, y, eventName) ?? base.Hit(owner, x, y, eventName);
		}

		internal override void Handlers(Element owner, string eventName, System.Collections.Generic.List<Element> found)
		{
			base.Handlers(owner, eventName, found);
			this.page.GetRoot().Handlers(eventName, found);
		}

		internal override Element Last(Element owner)
		{
			return this.page.GetRoot().Last() ?? base.Last(owner);
		}
	}
}
