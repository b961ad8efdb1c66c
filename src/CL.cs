namespace A
{
	/// <summary>
	/// No drawn visual: A is the shared instance, of size 0, for elements that only group and
	/// size their children.
	/// </summary>
	public sealed class CL : EL
	{
		public static readonly EL A = new CL();

		private CL()
		{
		}

		public JL CD(RI context)
		{
			return new JL(0f, 0f);
		}

		public EL D()
		{
			return this;
		}
	}
}
