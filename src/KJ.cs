namespace A
{
	/// <summary>
	/// Decorator that hosts an embedded page in the element: the page's root is laid out in the
	/// element's rectangle and drawn over its children. name is the page's id.
	/// </summary>
	public sealed class KJ : IJ
	{
		public readonly WI page;

		public readonly string name;

		public KJ(WI page, string name)
		{
			this.page = page;
			this.name = name;
		}

		internal override void Attach(SI owner)
		{
			this.page.A().parent = owner;
		}

		internal override void Frame(SI owner, float deltaTime, QI area, RI context)
		{
			base.Frame(owner, deltaTime, area, context);
			this.page.A().Frame(deltaTime, area, context);
		}

		internal override SI Hit(SI owner, float x, float y, string eventName)
		{
			return this.page.A().Hit(x, y, eventName) ?? base.Hit(owner, x, y, eventName);
		}

		internal override void Handlers(SI owner, string eventName, System.Collections.Generic.List<SI> found)
		{
			base.Handlers(owner, eventName, found);
			this.page.A().Handlers(eventName, found);
		}

		internal override SI Last(SI owner)
		{
			return this.page.A().Last() ?? base.Last(owner);
		}
	}
}
