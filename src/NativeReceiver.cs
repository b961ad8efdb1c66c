using UnityEngine;

namespace A
{
	/// <summary>
	/// Receives the phone's answers: the native side sends each text as a Unity message to the
	/// GameObject named ObjectName, and this component hands it to the bridge's NativeTextReceiver.
	/// </summary>
	public sealed class NativeReceiver : MonoBehaviour
	{
		public const string ObjectName = "NativeReceiver";

		public const string MethodName = "OnNativeMessage";

		private NativeTextReceiver bridge;

		/// <summary>
		/// Puts the receiver on a new GameObject named ObjectName, feeding the given NativeTextReceiver.
		/// </summary>
		public static NativeReceiver Create(NativeTextReceiver bridge)
		{
			NativeReceiver receiver = new GameObject(ObjectName).AddComponent<NativeReceiver>();
			receiver.bridge = bridge;
			return receiver;
		}

		public void OnNativeMessage(string text)
		{
			this.bridge.Receive(text);
		}
	}
}
