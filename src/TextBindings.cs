using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Text values by key, which labels bound to a key show: Set publishes, Get reads (null when the
	/// key has no value).
	/// </summary>
	public sealed class TextBindings
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public void Set(string key, string value)
		{
			this.values[key] = value;
		}

		public string Get(string key)
		{
			string value;
			return key != null && this.values.TryGetValue(key, out value) ? value : null;
		}
	}
}
