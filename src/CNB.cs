using System.Collections.Generic;

namespace A
{
	public sealed class CNB : KE, TG, ENB
	{
		private List<FNB> listeners = new List<FNB>();

		public CNB()
			: base()
		{
		}

		/// <summary>
		/// Every call reports a failure to all listeners, whatever products are passed.
		/// </summary>
		public void VE(string checkUrl, List<NHB> products, string firstExtra, string secondExtra)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].WI(ZPB.A(42666));
			}
		}

		/// <summary>
		/// Each purchase request fails straight away for every listener, using the given product
		/// id.
		/// </summary>
		public void BK(string productId)
		{
			for (int i = 0; i < this.listeners.Count; i++)
			{
				this.listeners[i].GI(productId, ZPB.A(42687));
			}
		}

		public void CK(FNB listener)
		{
			this.listeners.Add(listener);
		}

		public void DK(FNB listener)
		{
			this.listeners.Remove(listener);
		}

		public bool EK()
		{
			return false;
		}
	}
}
