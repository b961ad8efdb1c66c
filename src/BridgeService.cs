using System;

namespace A
{
	/// <summary>
	/// The bridge service: Send sends a message, AddListener registers a listener for a message type or a
	/// command name.
	/// </summary>
	public interface BridgeService
	{
		void Send(OutgoingMessage message);

		void AddListener(Type messageType, BridgeListener listener);

		void AddListener(string command, BridgeListener listener);
	}
}
