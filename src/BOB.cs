using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Commodity setup sent to native code, holding the check URL, two extras and a product list.
	/// </summary>
	public sealed class BOB : T, FOB
	{
		[R(1)]
		public string bzm;

		[R(2)]
		public string bzn;

		[R(3)]
		public string C;

		[U(new System.Type[]
		{
			typeof(AOB)
		})]
		[R(4)]
		public List<AOB> bzo;

		public BOB(string checkUrl, string firstExtra, string secondExtra)
		{
			bzm = checkUrl;
			bzn = firstExtra;
			C = secondExtra;
			// The list starts empty, and only B adds entries to it.
			bzo = new List<AOB>();
		}

		/// <summary>
		/// Slot 4 matches the field tag R(4), so the list is serialised as AOB items.
		/// </summary>
		public System.Type[][] A()
		{
			return new System.Type[][]
			{
				null,
				null,
				null,
				null,
				new System.Type[]
				{
					typeof(AOB)
				}
			};
		}

		public void B(string productId)
		{
			bzo.Add(new AOB(productId));
		}
	}
}
