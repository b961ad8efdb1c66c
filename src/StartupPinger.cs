using UnityEngine;

namespace A
{
	/// <summary>
	/// Waits for a set number of frames before sending the startup bridge message, then removes
	/// itself.
	/// </summary>
	public sealed class StartupPinger : MonoBehaviour
	{
		private int framesUntilStart = 5;

		public StartupPinger()
		{
		}

		public void Update()
		{
			this.framesUntilStart--;
			// Counting down from 5 means the message goes out on the fifth Update call, and only
			// once.
			if (this.framesUntilStart == 0)
			{
				Logger.For(typeof(StartupPinger)).Info(ZPB.A(44281));
				ServiceLocator.Get<BridgeService>().Send(new StartupPing());
				// Destroys only this component, so the GameObject stays.
				Object.Destroy(this);
			}
		}
	}
}
