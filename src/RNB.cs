using System;

namespace A
{
	/// <summary>
	/// The bridge service: N sends a message, CK registers a listener for a message type or a
	/// command name.
	/// </summary>
	public interface RNB
	{
		void N(FOB message);

		void CK(Type messageType, MNB listener);

		void CK(string command, MNB listener);
	}
}
