namespace A
{
	/// <summary>
	/// A screen: shows a page (na) on the root context, drawn with the atlas nk. IK(page) attaches
	/// the page, BD puts the screen on the context and lays it out, YC runs a frame, JK takes it
	/// off.
	/// </summary>
	public class VI
	{
		/// <summary>
		/// How a screen is opened; A is the plain way.
		/// </summary>
		public enum TI
		{
			A
		}

		private readonly RK root;

		public WI na;

		public MI nk;

		protected VI(RK context, VI.TI signature, MI type)
		{
			this.root = context;
			this.nk = type;
		}

		public void IK(WI page)
		{
			this.na = page;
			page.np = this;
		}

		public WI IK()
		{
			return this.na;
		}

		public void BD()
		{
			if(!this.root.screens.Contains(this))
			{
				this.root.screens.Add(this);
			}
			// Pages embedded while this screen was built were registered on the context without a
			// screen of their own: this screen shows them, and its atlas is theirs.
			foreach(WI page in this.root.pages)
			{
				if(page.np == null)
				{
					page.np = this;
				}
			}
			this.YC(0f);
		}

		/// <summary>
		/// Advances the animations by deltaTime and lays the page out on the whole screen.
		/// </summary>
		public void YC(float deltaTime)
		{
			SI main = this.na.A();
			if(main != null)
			{
				main.Frame(deltaTime, new QI(0f, 0f, this.root.width, this.root.height), this.root.layoutContext);
			}
		}

		public void JK()
		{
			this.root.screens.Remove(this);
		}
	}
}
