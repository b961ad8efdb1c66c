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
	public sealed class KNB : TG, LNB, RNB
	{
		private QNB sender;

		private XB<string, MNB> namedListeners = new XB<string, MNB>();

		private XB<Type, MNB> typedListeners = new XB<Type, MNB>();

		public KNB(QNB sender, PNB receiver)
		{
			this.sender = sender;
			receiver.HK(this);
		}

		public void N(FOB message)
		{
			string encoded = Serialize(message);
			this.sender.N(encoded);
		}

		/// <summary>
		/// The envelope is written to a binary stream and then encoded as Base64, so that it
		/// travels as plain text.
		/// </summary>
		private static string Serialize(FOB message)
		{
			ROB envelope = new ROB(message);
			Q serializerFactory = new Q();
			P writer = serializerFactory.A();
			MemoryStream stream = new MemoryStream();
			writer.A(envelope, new BinaryWriter(stream));
			string encoded = Convert.ToBase64String(stream.ToArray());
			return encoded;
		}

		[Obsolete]
		public void FK(string command, string[] args)
		{
			List<MNB> listeners = this.namedListeners.ccd(command);
			foreach (MNB listener in listeners)
			{
				listener.NC(command, args);
			}
		}

		public void FK(string encoded)
		{
			KOB message = Deserialize(encoded);
			// Listeners are found by the exact runtime type, so registering a base type or
			// interface will not match.
			List<MNB> listeners = this.typedListeners.ccd(message.GetType());
			foreach (MNB listener in listeners)
			{
				listener.NC(message);
			}
		}

		/// <summary>
		/// Text that is not valid Base64 makes Convert.FromBase64String throw a FormatException
		/// before any listener runs.
		/// </summary>
		private static KOB Deserialize(string encoded)
		{
			byte[] data = Convert.FromBase64String(encoded);
			Q serializerFactory = new Q();
			O reader = serializerFactory.ccb();
			MemoryStream stream = new MemoryStream(data);
			BinaryReader binaryReader = new BinaryReader(stream);
			LOB envelope = reader.A<LOB>(binaryReader);
			KOB message = envelope.caa;
			return message;
		}

		[Obsolete]
		public void CK(string command, MNB listener)
		{
			this.namedListeners.A(command, listener);
		}

		public void CK(Type messageType, MNB listener)
		{
			this.typedListeners.A(messageType, listener);
		}

		[Obsolete]
		public void DK(string command, MNB listener)
		{
			this.namedListeners.B(command, listener);
		}

		public void DK(Type messageType, MNB listener)
		{
			this.typedListeners.B(messageType, listener);
		}

		public void GK(string url)
		{
			UnityEngine.Application.OpenURL(url);
		}
	}
}
