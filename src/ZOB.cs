using UnityEngine;

namespace A
{
	/// <summary>
	/// Gives frame delta and elapsed time from Unity's Time class.
	/// </summary>
	public sealed class ZOB : EI, FI
	{
		public ZOB()
		{
		}

		public void C()
		{
		}

		public float D()
		{
			return Time.deltaTime;
		}

		public float E()
		{
			return Time.time;
		}
	}
}
