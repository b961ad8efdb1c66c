// Stand-in for the Android native side of the bridge (not part of the program). It installs
// itself as UnityEngine.AndroidJavaObject.javaSide, so SNB's static Java call arrives here. It
// reads the Base64 ROB envelope with the program's own serializer and answers as the phone
// would: Base64 LOB envelopes for typed results (BOB init -> HOB transaction check, DOB
// purchase -> JOB with the app store's EOB result), and pipe commands on JNB's command channel,
// each sent with GameObject.Find(receiver).SendMessage(method, text).
// A pipe command is "channel|event|args...|marker": the marker ZPB.A(44092), which makes NNB
// take the text as a command, rides as an extra trailing segment, so NNB's split still gives
// the command ZPB.A(43894) and the event and arguments in args[0..] (JNB never reads the last).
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
		public readonly List<FOB> Received = new List<FOB>();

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
			BinaryReader reader = new BinaryReader(new MemoryStream(Convert.FromBase64String((string)args[0])));
			FOB message = new Q().ccb().A<ROB>(reader).cad;
			this.Received.Add(message);
			if (message is BOB)
			{
				HOB check = new HOB();
				check.bzy = AppStore.Check(((BOB)message).bzm);
				this.Answer(check);
			}
			else if (message is DOB)
			{
				string productId = ((DOB)message).bzs;
				string error;
				EOB result = new EOB();
				result.bzt = productId;
				result.bzv = AppStore.Buy(productId, out error);
				result.bzu = result.bzv != 0;
				JOB results = new JOB();
				results.bzz = new List<EOB> { result };
				this.Answer(results);
			}
			return null;
		}

		/// <summary>Sends a typed result as a Base64 LOB envelope.</summary>
		public void Answer(KOB message)
		{
			LOB envelope = new LOB();
			envelope.caa = message;
			MemoryStream stream = new MemoryStream();
			new Q().A().A(envelope, new BinaryWriter(stream));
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

		private void Send(string text)
		{
			GameObject.Find(this.receiverName).SendMessage(this.methodName, text);
		}
	}
}
