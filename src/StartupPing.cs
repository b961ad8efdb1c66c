namespace A
{
	/// <summary>
	/// Message with no fields, sent once at startup by StartupPinger.
	/// </summary>
	public sealed class StartupPing : SerializableMessage, OutgoingMessage
	{
		public StartupPing()
		{
		}

		/// <summary>
		/// One slot, because the message has no numbered fields.
		/// </summary>
		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[1][];
		}
	}
}
