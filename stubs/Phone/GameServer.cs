// Stand-in for the game server that GameServerClient talks to (not part of the program), run in-process as
// GameServerClient's transport. It reads the request bytes GameServerClient writes (command, int32 count, key/int64 pairs)
// and answers status 0 with a PurchaseConfirmation body, or an error status with a message. A purchase
// confirmation is "not confirmed" unless a test sets Confirms, and even then only for a
// transaction number the app store has taken payment for.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using A;

namespace Phone
{
	public static class GameServer
	{
		/// <summary>Only tests set this, to let the server confirm paid purchases.</summary>
		public static bool Confirms;

		/// <summary>Answers HTTP posts at the address (on this machine) until the process ends.</summary>
		public static void Listen(string prefix)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			Thread thread = new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					MemoryStream body = new MemoryStream();
					context.Request.InputStream.CopyTo(body);
					byte[] answer = Handle(body.ToArray());
					context.Response.OutputStream.Write(answer, 0, answer.Length);
					context.Response.Close();
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		public static byte[] Handle(byte[] request)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(request));
			string command = reader.ReadString();
			int count = reader.ReadInt32();
			Dictionary<string, long> values = new Dictionary<string, long>();
			for (int i = 0; i < count; i++)
			{
				values[reader.ReadString()] = reader.ReadInt64();
			}
			MemoryStream answer = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(answer);
			long transaction;
			if (command != ZPB.A(43725) || !values.TryGetValue(ZPB.A(43756), out transaction))
			{
				writer.Write(400);
				writer.Write("unknown request " + command);
				return answer.ToArray();
			}
			writer.Write(0);
			PurchaseConfirmation result = new PurchaseConfirmation();
			result.confirmed = Confirms && AppStore.IsPaid(transaction);
			new SerializerFactory().CreateWriter().Write(result, writer);
			return answer.ToArray();
		}
	}
}
