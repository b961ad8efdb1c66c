// The host example: it does Unity's part for the program. It installs the stand-ins for the
// phone and the game server, puts the start component on the first scene's object, runs frames
// with time advancing, and reads typed commands from standard input:
//   frames N | tap X Y | tap NAME | tap #ID | key K | text S | screen | drawn | quit
// It prints the log, the bridge traffic and what the screen shows. An argument names another
// settings file.
using System;
using System.Globalization;
using A;
using Phone;
using Renderer;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		private const float FrameTime = 1f / 30f;

		private static AndroidPhone phone;

		private static GameStart start;

		private static int received, sent, plugins;

		public static int Main(string[] args)
		{
			if (args.Length > 0)
			{
				GameStart.settingsFile = args[0];
			}
			Application.logMessageReceived += (text, stack, type) => Console.WriteLine("log " + type + ": " + text);
			phone = new AndroidPhone(NativeReceiver.ObjectName, NativeReceiver.MethodName);
			IosNative.Install(phone);
			Engine engine = new Engine(new RootContext(800f, 480f));
			start = new GameObject("Main").AddComponent<GameStart>();
			start.engine = engine;
			start.assets = new Assets(engine);
			Frames(1);
			Console.WriteLine(engine.scene.Describe());
			GameServer.Listen(start.settings["serverUrl"]);
			Console.WriteLine("ready: frames N | tap X Y | tap NAME | tap #ID | key K | text S | screen | drawn | quit");
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = line.Trim().Split(new char[] { ' ' }, 2);
				string rest = words.Length > 1 ? words[1].Trim() : string.Empty;
				switch (words[0])
				{
				case "frames":
					Frames(int.Parse(rest, CultureInfo.InvariantCulture));
					break;
				case "tap":
					Tap(rest);
					break;
				case "text":
					start.root.Text(rest);
					Frames(1);
					break;
				case "key":
					if (Enum.IsDefined(typeof(InputKey), rest))
					{
						Key((InputKey)Enum.Parse(typeof(InputKey), rest));
					}
					else
					{
						Console.WriteLine("unknown key " + rest);
					}
					break;
				case "drawn":
					Console.WriteLine(engine.scene.Describe());
					break;
				case "screen":
					foreach (InterfaceScreen screen in start.root.screens)
					{
						Print(screen.pageWrapper.GetRoot(), 0);
					}
					break;
				case "quit":
					return 0;
				case "":
					break;
				default:
					Console.WriteLine("unknown command " + words[0]);
					break;
				}
				Traffic();
			}
			return 0;
		}

		private static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				PlayerLoop.Frame(FrameTime);
			}
			Traffic();
		}

		/// <summary>A tap is a press and a release at one point, then one frame.</summary>
		private static void Tap(string target)
		{
			string[] xy = target.Split(' ');
			float x, y;
			if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			{
				Touch(x, y);
				return;
			}
			Element found = null;
			foreach (InterfaceScreen screen in start.root.screens)
			{
				found = Find(screen.pageWrapper.GetRoot(), target) ?? found;
			}
			if (found == null)
			{
				Console.WriteLine("no visible element " + target);
				return;
			}
			Touch(found.rect.position.x + found.rect.size.width / 2f, found.rect.position.y + found.rect.size.height / 2f);
		}

		private static void Touch(float x, float y)
		{
			Console.WriteLine("tap at " + x.ToString(CultureInfo.InvariantCulture) + " " + y.ToString(CultureInfo.InvariantCulture));
			start.root.Touch(x, y, false);
			start.root.Touch(x, y, true);
			Frames(1);
		}

		/// <summary>A key goes to the screens and, held for one frame, to the game's input; one frame sees it released.</summary>
		private static void Key(InputKey key)
		{
			start.root.Key(key);
			start.input.SetKey(key, true);
			Frames(1);
			start.input.SetKey(key, false);
			Frames(1);
		}

		/// <summary>The last visible element, in drawing order, with the name or #id.</summary>
		private static Element Find(Element element, string target)
		{
			if (element == null || !element.visible)
			{
				return null;
			}
			Element found = element.name == target || "#" + element.id == target ? element : null;
			foreach (Element child in Children(element))
			{
				found = Find(child, target) ?? found;
			}
			return found;
		}

		private static void Print(Element element, int depth)
		{
			if (element == null || !element.visible)
			{
				return;
			}
			ScreenRect rect = element.rect;
			string shown = string.Empty;
			if (element.elementVisual is SpriteVisual && ((SpriteVisual)element.elementVisual).sprite != null)
			{
				shown = " sprite " + ((SpriteVisual)element.elementVisual).sprite.name;
			}
			else if (element.elementVisual is TextVisual)
			{
				shown = " text \"" + ((TextVisual)element.elementVisual).GetShownText(element) + "\"";
			}
			else if (element.elementVisual is ThreeLabelVisual)
			{
				ThreeLabelVisual labels = (ThreeLabelVisual)element.elementVisual;
				shown = " texts \"" + labels.GetLabelText(0) + "\" \"" + labels.GetLabelText(1) + "\" \"" + labels.GetLabelText(2) + "\"";
			}
			Console.WriteLine(new string(' ', depth * 2) + element.name + " #" + element.id + (rect == null ? string.Empty : string.Format(CultureInfo.InvariantCulture, " [{0:0} {1:0} {2:0}x{3:0}]", rect.position.x, rect.position.y, rect.size.width, rect.size.height)) + shown);
			foreach (Element child in Children(element))
			{
				Print(child, depth + 1);
			}
		}

		/// <summary>The element's children, then the roots of the pages it hosts.</summary>
		private static System.Collections.Generic.List<Element> Children(Element element)
		{
			System.Collections.Generic.List<Element> children = new System.Collections.Generic.List<Element>();
			for (int i = 0; i < element.GetManager().GetCount(); i++)
			{
				children.Add(element.GetManager().GetChild(i));
			}
			foreach (ContainerDecorator decorator in element.decorators)
			{
				if (decorator is EmbeddedPageDecorator)
				{
					children.Add(((EmbeddedPageDecorator)decorator).page.GetRoot());
				}
			}
			return children;
		}

		/// <summary>Prints what crossed the bridge since the last call.</summary>
		private static void Traffic()
		{
			for (; received < phone.Received.Count; received++)
			{
				Console.WriteLine("bridge program->phone: " + phone.Received[received].GetType().Name);
			}
			for (; plugins < phone.Plugins.Count; plugins++)
			{
				Console.WriteLine("bridge program->plugin: " + phone.Plugins[plugins]);
			}
			for (; sent < phone.Sent.Count; sent++)
			{
				Console.WriteLine("bridge phone->program: " + phone.Sent[sent]);
			}
		}
	}
}
