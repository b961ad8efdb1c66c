// Stand-in for the platform app store (not part of the program). It answers UNPAID: every
// purchase is declined unless a test sets Pays. A paid purchase gets a transaction number that the
// store remembers, so the game server can ask whether a number stands for a real payment.
using System.Collections.Generic;

namespace Phone
{
	public static class AppStore
	{
		/// <summary>Only tests set this, to make the store take the payment.</summary>
		public static bool Pays;

		private static readonly Dictionary<long, string> paid = new Dictionary<long, string>();

		/// <summary>The transaction check passes when the game gave a check-service address.</summary>
		public static bool Check(string checkUrl)
		{
			return !string.IsNullOrEmpty(checkUrl);
		}

		/// <summary>Returns the new transaction number, or 0 and the reason when the purchase fails.</summary>
		public static long Buy(string productId, out string error)
		{
			if (!Pays || string.IsNullOrEmpty(productId))
			{
				error = "payment declined for " + productId;
				return 0;
			}
			error = null;
			long transaction = paid.Count + 1000;
			paid.Add(transaction, productId);
			return transaction;
		}

		public static bool IsPaid(long transaction)
		{
			return paid.ContainsKey(transaction);
		}

		/// <summary>Back to unpaid, with no transactions.</summary>
		public static void Reset()
		{
			Pays = false;
			paid.Clear();
		}
	}
}
