using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Wrapper message made of two strings and a list of VNB parameters.
	/// </summary>
	public sealed class WNB : T, FOB
	{
		[R(1)]
		public string bzh;

		[R(2)]
		public string B;

		[U(new System.Type[]
		{
			typeof(VNB)
		})]
		[R(3)]
		public List<VNB> bzi;

		public WNB(string first, string second, List<VNB> parameters)
		{
			this.bzh = first;
			this.B = second;
			this.bzi = parameters;
		}

		/// <summary>
		/// Index 3 matches the field tag R(3) and names the element type of the list.
		/// </summary>
		public System.Type[][] A()
		{
			return new System.Type[][]
			{
				null,
				null,
				null,
				new System.Type[]
				{
					typeof(VNB)
				}
			};
		}
	}
}
