using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// World view settings. C names the player, and bao lists the clouds.
	/// </summary>
	public sealed class FBB
	{
		public string A;

		public string B;

		public NF bak;

		public NF bal;

		public string C;

		public NF bam;

		public float ban;

		public List<GBB> bao = new List<GBB>();
	}
}
