using System.Collections.Generic;
using A;

namespace A
{
	/// <summary>
	/// World view settings. playerName names the player, and clouds lists the clouds.
	/// </summary>
	public sealed class WorldSettings
	{
		public string skyName;

		public string textureSet;

		public RgbaColor bak;

		public RgbaColor boardColor;

		public string playerName;

		public RgbaColor bam;

		public float backgroundOffset;

		public List<CloudSettings> clouds = new List<CloudSettings>();
	}
}
