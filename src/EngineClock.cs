using UnityEngine;

namespace A
{
	/// <summary>
	/// Gives frame delta and elapsed time from Unity's Time class.
	/// </summary>
	public sealed class EngineClock : Tickable, FrameClock
	{
		public EngineClock()
		{
		}

		public void Tick()
		{
		}

		public float GetDelta()
		{
			return Time.deltaTime;
		}

		public float GetElapsed()
		{
			return Time.time;
		}
	}
}
