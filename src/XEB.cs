namespace A
{
	/// <summary>
	/// Child manager of an element whose text values are the content that a YEB shows; setting a
	/// value raises the content-updated event ZPB.A(7461) on the element.
	/// </summary>
	public class XEB : ZK
	{
		public XEB(SI owner) : base(owner)
		{
		}

		public override void A(string key, string text)
		{
			base.A(key, text);
			this.owner.ID<NI>(new NI(ZPB.A(7461)));
		}

		internal string B(string key)
		{
			return this.texts.B(key);
		}
	}
}
