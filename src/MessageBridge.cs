using System;
using System.Collections.Generic;
using System.IO;

namespace A
{
	/// <summary>
	/// Central bridge. Outgoing messages are wrapped in an envelope, encoded and sent to the
	/// sender. Incoming messages are dispatched either by command name or by the runtime type of
	/// the message.
	/// </summary>
	public sealed class MessageBridge : Service, BridgeInput, BridgeService
	{
		private PlatformSender sender;

		private MultiMap<string, BridgeListener> namedListeners = new MultiMap<string, BridgeListener>();

		private MultiMap<Type, BridgeListener> typedListeners = new MultiMap<Type, BridgeListener>();

		public MessageBridge(PlatformSender sender, PlatformReceiver receiver)
		{
			this.sender = sender;
			receiver.SetListener(this);
		}

		public void Send(OutgoingMessage message)
		{
			string encoded = Serialize(message);
			this.sender.Send(encoded);
		}

		/// <summary>
		/// The envelope is written to a binary stream and then encoded as Base64, so that it
		/// travels as plain text.
		/// </summary>
		private static string Serialize(OutgoingMessage message)
		{
			OutgoingEnvelope envelope = new OutgoingEnvelope(message);
			SerializerFactory serializerFactory = new SerializerFactory();
			MessageWriter writer = serializerFactory.CreateWriter();
			MemoryStream stream = new MemoryStream();
			writer.Write(envelope, new BinaryWriter(stream));
			string encoded = Convert.ToBase64String(stream.ToArray());
			return encoded;
		}

		[Obsolete]
		public void ReceiveCommand(string command, string[] args)
		{
			List<BridgeListener> listeners = this.namedListeners.GetValues(command);
			foreach (BridgeListener listener in listeners)
			{
				listener.OnCommand(command, args);
			}
		}

		public void ReceiveMessage(string encoded)
		{
			IncomingMessage message = Deserialize(encoded);
			// Listeners are found by the exact runtime type, so registering a base type or
			// interface will not match.
			List<BridgeListener> listeners = this.typedListeners.GetValues(message.GetType());
			foreach (BridgeListener listener in listeners)
			{
				listener.OnMessage(message);
			}
		}

		/// <summary>
		/// Text that is not valid Base64 makes Convert.FromBase64String throw a FormatException
		/// before any listener runs.
		/// </summary>
		private static IncomingMessage Deserialize(string encoded)
		{
			byte[] data = Convert.FromBase64String(encoded);
			SerializerFactory serializerFactory = new SerializerFactory();
			MessageReader reader = serializerFactory.CreateReader();
			MemoryStream stream = new MemoryStream(data);
			BinaryReader binaryReader = new BinaryReader(stream);
			IncomingEnvelope envelope = reader.Read<IncomingEnvelope>(binaryReader);
			IncomingMessage message = envelope.message;
			return message;
		}

		[Obsolete]
		public void AddListener(string command, BridgeListener listener)
		{
			this.namedListeners.Add(command, listener);
		}

		public void AddListener(Type messageType, BridgeListener listener)
		{
			this.typedListeners.Add(messageType, listener);
		}

		[Obsolete]
		public void RemoveListener(string command, BridgeListener listener)
		{
			this.namedListeners.Remove(command, listener);
		}

		public void RemoveListener(Type messageType, BridgeListener listener)
		{
			this.typedListeners.Remove(messageType, listener);
		}

		public void OpenUrl(string url)
		{
			UnityEngine.Application.OpenURL(url);
		}
	}
}
