using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Input source: the host feeds each key's state in with A; B tells whether a key is down.
	/// </summary>
	public sealed class CE
	{
		private readonly HashSet<YD> down = new HashSet<YD>();

		public void A(YD key, bool isDown)
		{
			if (isDown)
			{
				this.down.Add(key);
			}
			else
			{
				this.down.Remove(key);
			}
		}

		public bool B(YD key)
		{
			return this.down.Contains(key);
		}
	}
}
