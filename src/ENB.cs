using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Billing service: VE initialises with the check URL, products and two extras, BK buys a
	/// product, CK/DK add and remove listeners, EK tells whether billing is available.
	/// </summary>
	public interface ENB
	{
		void VE(string checkUrl, List<NHB> products, string firstExtra, string secondExtra);

		void BK(string productId);

		void CK(FNB listener);

		void DK(FNB listener);

		bool EK();
	}
}
