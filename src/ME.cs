using System;

namespace A
{
	/// <summary>
	/// Logger for one owning type; its lines go to the engine log with the owner's name.
	/// </summary>
	public sealed class ME
	{
		private readonly string owner;

		private ME(string owner)
		{
			this.owner = owner;
		}

		public static ME A(Type owner)
		{
			return new ME(owner.Name);
		}

		public void B(string message)
		{
			UnityEngine.Debug.Log(this.owner + ": " + message);
		}

		public void D(string message)
		{
			UnityEngine.Debug.LogWarning(this.owner + ": " + message);
		}
	}
}
