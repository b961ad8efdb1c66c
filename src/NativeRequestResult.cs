namespace A
{
	/// <summary>
	/// Native request status and message. A status of NativeRequestStatus.B is treated as failure.
	/// </summary>
	public sealed class NativeRequestResult : SerializableMessage, IncomingMessage
	{
		[FieldTag(1)]
		public NativeRequestStatus status;

		[FieldTag(2)]
		public string message;

		public NativeRequestResult()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[3][];
		}
	}
}
