using System;

namespace A
{
	/// <summary>
	/// Logger for one owning type; its lines go to the engine log with the owner's name.
	/// </summary>
	public sealed class Logger
	{
		private readonly string owner;

		private Logger(string owner)
		{
			this.owner = owner;
		}

		public static Logger For(Type owner)
		{
			return new Logger(owner.Name);
		}

		public void Info(string message)
		{
			UnityEngine.Debug.Log(this.owner + ": " + message);
		}

		public void Warning(string message)
		{
			UnityEngine.Debug.LogWarning(this.owner + ": " + message);
		}
	}
}
