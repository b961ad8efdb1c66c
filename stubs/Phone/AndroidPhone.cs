// Stand-in for the phone's native side of the bridge (not part of the program). It installs
// itself as UnityEngine.AndroidJavaObject.javaSide, so AndroidSender's static Java call arrives here; on the
// iOS path IosNative brings IosSender's onMessage and NativeBilling's plugin entry points here too. It
// reads the Base64 OutgoingEnvelope envelope with the program's own serializer and answers as the phone
// would: Base64 IncomingEnvelope envelopes for typed results (CommoditySetup init -> TransactionCheckResult transaction check, PurchaseRequest
// purchase -> VerifyResult with the app store's PurchaseResult result), and pipe commands on NativeBilling's command channel,
// each sent with GameObject.Find(receiver).SendMessage(method, text). The plugin keeps the
// settings it is given, and hands a plugin purchase to the app store, answering it on the next frame.
// A pipe command is "channel|event|args...|marker": the marker ZPB.A(44092), which makes NativeTextReceiver
// take the text as a command, rides as an extra trailing segment, so NativeTextReceiver's split still gives
// the command ZPB.A(43894) and the event and arguments in args[0..] (NativeBilling never reads the last).
using System;
using System.Collections.Generic;
using System.IO;
using A;
using UnityEngine;

namespace Phone
{
	public sealed class AndroidPhone
	{
		/// <summary>Every message the program sent, in order.</summary>
		public readonly List<OutgoingMessage> Received = new List<OutgoingMessage>();

		/// <summary>Every plugin entry point called, as "entry(value)", in order: the kept settings.</summary>
		public readonly List<string> Plugins = new List<string>();

		/// <summary>Every text the phone sent back to the program, in order.</summary>
		public readonly List<string> Sent = new List<string>();

		private readonly string receiverName;

		private readonly string methodName;

		public AndroidPhone(string receiverName, string methodName)
		{
			this.receiverName = receiverName;
			this.methodName = methodName;
			AndroidJavaObject.javaSide = this.Call;
		}

		private object Call(string className, string method, object[] args)
		{
			if (className != ZPB.A(44095) || method != ZPB.A(44176))
			{
				throw new InvalidOperationException("no Java method " + className + "." + method);
			}
			this.Message((string)args[0]);
			return null;
		}

		/// <summary>Reads one Base64 OutgoingEnvelope envelope from the program and answers it.</summary>
		public void Message(string text)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(Convert.FromBase64String(text)));
			OutgoingMessage message = new SerializerFactory().CreateReader().Read<OutgoingEnvelope>(reader).message;
			this.Received.Add(message);
			if (message is CommoditySetup)
			{
				TransactionCheckResult check = new TransactionCheckResult();
				check.valid = AppStore.Check(((CommoditySetup)message).transactionCheckUrl);
				this.Answer(check);
			}
			else if (message is PurchaseRequest)
			{
				string productId = ((PurchaseRequest)message).requestedProductId;
				string error;
				PurchaseResult result = new PurchaseResult();
				result.productId = productId;
				result.transactionId = AppStore.Buy(productId, out error);
				result.success = result.transactionId != 0;
				VerifyResult results = new VerifyResult();
				results.results = new List<PurchaseResult> { result };
				this.Answer(results);
			}
		}

		/// <summary>
		/// A plugin entry point: the call is kept, and a purchase goes to the store, whose sheet
		/// answers on the next frame, so the purchase is in flight until then.
		/// </summary>
		public void Plugin(string entry, string value)
		{
			this.Plugins.Add(entry + "(" + value + ")");
			if (entry == "purchaseProduct")
			{
				StoreSheet sheet = new GameObject("StoreSheet").AddComponent<StoreSheet>();
				sheet.phone = this;
				sheet.productId = value;
			}
		}

		/// <summary>The store's purchase sheet: it answers on its first frame and goes.</summary>
		private sealed class StoreSheet : MonoBehaviour
		{
			public AndroidPhone phone;

			public string productId;

			public void Update()
			{
				UnityEngine.Object.Destroy(this.gameObject);
				this.phone.StorePurchase(this.productId);
			}
		}

		/// <summary>Sends a typed result as a Base64 IncomingEnvelope envelope.</summary>
		public void Answer(IncomingMessage message)
		{
			IncomingEnvelope envelope = new IncomingEnvelope();
			envelope.message = message;
			MemoryStream stream = new MemoryStream();
			new SerializerFactory().CreateWriter().Write(envelope, new BinaryWriter(stream));
			this.Send(Convert.ToBase64String(stream.ToArray()));
		}

		/// <summary>The store's answer to a plugin purchase, as a command-channel event.</summary>
		public void StorePurchase(string productId)
		{
			string error;
			if (AppStore.Buy(productId, out error) != 0)
			{
				this.Command(ZPB.A(43919), productId);
			}
			else
			{
				this.Command(ZPB.A(43971), error);
			}
		}

		/// <summary>Sends one event with its arguments on the command channel.</summary>
		public void Command(params string[] eventAndArgs)
		{
			this.Send(ZPB.A(43894) + "|" + string.Join("|", eventAndArgs) + "|" + ZPB.A(44092));
		}

		/// <summary>A text for a receiver that does not exist is logged and dropped, as the engine does.</summary>
		private void Send(string text)
		{
			this.Sent.Add(text);
			GameObject receiver = GameObject.Find(this.receiverName);
			if (receiver == null)
			{
				Debug.LogWarning("SendMessage: object " + this.receiverName + " not found");
				return;
			}
			receiver.SendMessage(this.methodName, text);
		}
	}
}
