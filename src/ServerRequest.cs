using System.Collections.Generic;
using System.IO;

namespace A
{
	/// <summary>
	/// A request to the game server: a command and named numeric values, kept in the order set.
	/// </summary>
	public sealed class ServerRequest
	{
		private readonly string command;

		private readonly List<KeyValuePair<string, long>> values = new List<KeyValuePair<string, long>>();

		public ServerRequest(string command)
		{
			this.command = command;
		}

		public void AddValue(string key, long value)
		{
			this.values.Add(new KeyValuePair<string, long>(key, value));
		}

		/// <summary>
		/// The command, an int32 count, then each key with its int64 value.
		/// </summary>
		internal void Write(BinaryWriter writer)
		{
			writer.Write(this.command);
			writer.Write(this.values.Count);
			foreach (KeyValuePair<string, long> value in this.values)
			{
				writer.Write(value.Key);
				writer.Write(value.Value);
			}
			writer.Flush();
		}
	}
}
