using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using UnityEngine;

namespace A
{
	/// <summary>
	/// The start: the component the host puts on the first scene's object. Start creates the
	/// services, the screens and the world view and connects them in the order each constructor
	/// needs; Update advances the clock, the world and the screens every frame.
	/// </summary>
	public sealed class GameStart : MonoBehaviour
	{
		/// <summary>The settings file, shipped beside the program.</summary>
		public static string settingsFile = Path.Combine(AppContext.BaseDirectory, "settings.txt");

		public Dictionary<string, string> settings;

		public ONB platform;

		public KNB bridge;

		public ENB billing;

		public RK root;

		public SC channel = new SC();

		public CE input = new CE();

		public GI clock;

		private KBB speedControl;

		public void Start()
		{
			this.settings = ReadSettings(settingsFile);
			GM.TF(this.settings["edition"]);
			this.platform = this.CreatePlatform(this.settings["bridge"]);
			this.bridge = new KNB(this.platform.A(), this.platform.B());
			UG.B<RNB>(this.bridge);
			this.ConnectReceiver();
			string serverUrl = this.settings["serverUrl"];
			UG.B<DKB>(new DKB((request) => Post(serverUrl, request)));
			UG.B<SIB>(new NumberFormatter());
			this.billing = new HNB(this.bridge);
			UG.B<ENB>(this.billing);
			new GameObject(typeof(APB).Name).AddComponent<APB>();
			this.root = new RK(float.Parse(this.settings["screenWidth"]), float.Parse(this.settings["screenHeight"]));
			this.clock = new GI(new ZOB());
			this.speedControl = new KBB(this.clock, this.input);
		}

		public void Update()
		{
			this.speedControl.B();
			this.clock.C();
		}

		private ONB CreatePlatform(string name)
		{
			switch (name)
			{
			case "ios":
				return new TOB();
			case "editor":
				return new UOB(this.channel);
			case "log":
				return new XOB();
			default:
				return new TNB();
			}
		}

		/// <summary>The native side answers through NNB, or through the channel of the editor bridge.</summary>
		private void ConnectReceiver()
		{
			if (this.platform is TNB)
			{
				NativeReceiver.A(((TNB)this.platform).C());
			}
			else if (this.platform is TOB)
			{
				NativeReceiver.A(((TOB)this.platform).C());
			}
			else if (this.platform is UOB)
			{
				this.channel.A(((UOB)this.platform).C());
			}
		}

		private static byte[] Post(string url, byte[] body)
		{
			try
			{
				using (HttpClient client = new HttpClient())
				{
					HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
					request.Content = new ByteArrayContent(body);
					return client.Send(request).Content.ReadAsByteArrayAsync().Result;
				}
			}
			catch (HttpRequestException e)
			{
				throw new IOException(e.Message, e);
			}
		}

		private static Dictionary<string, string> ReadSettings(string path)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in File.ReadAllLines(path))
			{
				int split = line.IndexOf('=');
				if (split > 0 && !line.StartsWith("#"))
				{
					values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
				}
			}
			return values;
		}
	}
}
