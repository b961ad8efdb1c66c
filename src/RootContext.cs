using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The root UI context: the screen size, the screens shown (the last on top), and the entry
	/// for touches and keys.
	/// </summary>
	public sealed class RootContext : UiContext
	{
		public readonly float width;

		public readonly float height;

		internal readonly LayoutContext layoutContext = new LayoutContext();

		public readonly List<InterfaceScreen> screens = new List<InterfaceScreen>();

		public RootContext(float width, float height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// A press (or release) at the point: the top-most shown element under it with a handler
		/// for it gets the event. Whether one did.
		/// </summary>
		public bool Touch(float x, float y, bool release)
		{
			string eventName = release ? ZPB.A(7813) : ZPB.A(7792);
			for(int i = this.screens.Count - 1; i >= 0; i--)
			{
				Element root = this.screens[i].pageWrapper.GetRoot();
				Element target = root != null ? root.Hit(x, y, eventName) : null;
				if(target != null)
				{
					target.Raise(new TouchEventArgs(eventName));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A key: raised on every shown element that handles it, of the top-most screen that has
		/// any, each checking key for its own key. Whether one took it.
		/// </summary>
		public bool Key(InputKey key)
		{
			KeyEventArgs args = new KeyEventArgs(ZPB.A(7771), key);
			for(int i = this.screens.Count - 1; i >= 0; i--)
			{
				Element root = this.screens[i].pageWrapper.GetRoot();
				List<Element> found = new List<Element>();
				if(root != null)
				{
					root.Handlers(args.name, found);
				}
				foreach(Element element in found)
				{
					element.Raise(args);
				}
				if(found.Count > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Text typed on the keyboard and finished with NEXT: the text field of the top screen (its
		/// last shown element) gets it, from where it bubbles to the first ancestor that handles it.
		/// Whether one took it.
		/// </summary>
		public bool Text(string text)
		{
			KeyEventArgs args = new KeyEventArgs(ZPB.A(7771), InputKey.F, text);
			for(int i = this.screens.Count - 1; i >= 0; i--)
			{
				Element root = this.screens[i].pageWrapper.GetRoot();
				Element last = root != null ? root.Last() : null;
				if(last != null && last.Raise(args))
				{
					return true;
				}
			}
			return false;
		}
	}
}
