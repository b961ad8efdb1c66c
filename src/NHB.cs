namespace A
{
	/// <summary>
	/// A product for sale: bpl its id, bpo its kind, bpp its price.
	/// </summary>
	public sealed class NHB
	{
		public string bpl;

		public OHB bpo;

		public float bpp;

		public NHB(string id, OHB kind, float price)
		{
			this.bpl = id;
			this.bpo = kind;
			this.bpp = price;
		}
	}
}
