using UnityEngine;

namespace A
{
	/// <summary>
	/// A tracker living on the shared host GameObject; it serves both as LH and NH.
	/// </summary>
	public sealed class HostTracker : MonoBehaviour, LH, NH
	{
		public HostTracker(GameObject host)
		{
			this.gameObject = host;
			this.name = host.name;
		}
	}
}
