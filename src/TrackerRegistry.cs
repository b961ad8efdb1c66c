using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Tracker registry. keys gives each tracker's key; the two Register overloads register LH and NH trackers under
	/// them, and Find finds a registered tracker by key.
	/// </summary>
	public sealed class TrackerRegistry
	{
		public readonly Keys keys = new Keys();

		private readonly Dictionary<string, object> trackers = new Dictionary<string, object>();

		public void Register(string key, LH tracker)
		{
			this.trackers[key] = tracker;
		}

		public void Register(string key, NH tracker)
		{
			this.trackers[key] = tracker;
		}

		public object Find(string key)
		{
			object tracker;
			this.trackers.TryGetValue(key, out tracker);
			return tracker;
		}

		/// <summary>
		/// LH and NH trackers have separate keys, so one name can be registered as both.
		/// </summary>
		public sealed class Keys
		{
			public string QC(string name)
			{
				return "LH/" + name;
			}

			public string RC(string name)
			{
				return "NH/" + name;
			}
		}
	}
}
