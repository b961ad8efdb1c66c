using UnityEngine;

namespace A
{
	/// <summary>
	/// Keeps one tracker per name and hands each to the owning registry. Trackers all share a
	/// single host GameObject created at construction.
	/// </summary>
	public sealed class TrackerService : Service, MH, OH
	{
		private readonly System.Collections.Generic.Dictionary<string, HostTracker> trackers = new System.Collections.Generic.Dictionary<string, HostTracker>();

		private readonly TrackerRegistry owner;

		private GameObject host;

		public TrackerService(TrackerRegistry registry) : base()
		{
			owner = registry;
			host = new GameObject(ZPB.A(42643));
		}

		public LH QC(string name)
		{
			// The same name always yields the same tracker, so asking twice registers the existing
			// instance again rather than making a second one.
			LH tracker = this.GetOrCreate(name);
			owner.Register(owner.keys.QC(name), tracker);
			return tracker;
		}

		public NH RC(string name)
		{
			NH tracker = this.GetOrCreate(name);
			owner.Register(owner.keys.RC(name), tracker);
			return tracker;
		}

		/// <summary>
		/// Returns the cached tracker for a name, or makes one on the host object and stores it.
		/// Names are compared exactly, with the default string comparer.
		/// </summary>
		private HostTracker GetOrCreate(string name)
		{
			HostTracker tracker;
			if (this.trackers.TryGetValue(name, out tracker))
			{
				return tracker;
			}
			tracker = new HostTracker(host);
			this.trackers.Add(name, tracker);
			return tracker;
		}
	}
}
