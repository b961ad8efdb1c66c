namespace A
{
	/// <summary>
	/// Child manager of an element whose text values are the content that a YEB shows.
	/// </summary>
	public class XEB : ZK
	{
		public XEB(SI owner) : base(owner)
		{
		}

		internal string B(string key)
		{
			return this.texts.B(key);
		}
	}
}
