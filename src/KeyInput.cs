using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Input source: the host feeds each key's state in with SetKey; IsDown tells whether a key is down.
	/// </summary>
	public sealed class KeyInput
	{
		private readonly HashSet<InputKey> down = new HashSet<InputKey>();

		public void SetKey(InputKey key, bool isDown)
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

		public bool IsDown(InputKey key)
		{
			return this.down.Contains(key);
		}
	}
}
