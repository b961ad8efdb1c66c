using UnityEngine;

namespace A
{
	/// <summary>
	/// Waits for a set number of frames before sending the startup bridge message, then removes
	/// itself.
	/// </summary>
	public sealed class APB : MonoBehaviour
	{
		private int framesUntilStart = 5;

		public APB()
		{
		}

		public void Update()
		{
			this.framesUntilStart--;
			// Counting down from 5 means the message goes out on the fifth Update call, and only
			// once.
			if (this.framesUntilStart == 0)
			{
				ME.A(typeof(APB)).B(ZPB.A(44281));
				UG.A<RNB>().N(new UNB());
				// Destroys only this component, so the GameObject stays.
				Object.Destroy(this);
			}
		}
	}
}
