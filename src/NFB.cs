namespace A
{
	/// <summary>
	/// Shop controller: AI play, BI an item event, CI the blocking message, LH the shop has left, NG the affordable costume count, XH the items the list shows, YH and ZH the shown amounts.
	/// </summary>
	public interface NFB
	{
		void AI();

		void BI(LFB item);

		string CI();

		void LH();

		System.Collections.Generic.List<HFB> XH();

		int NG();

		int YH();

		int ZH();
	}
}
