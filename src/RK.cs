using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The root UI context: the screen size, the screens shown (the last on top), and the entry
	/// for touches and keys.
	/// </summary>
	public sealed class RK : SK
	{
		public readonly float width;

		public readonly float height;

		internal readonly RI layoutContext = new RI();

		internal readonly List<VI> screens = new List<VI>();

		public RK(float width, float height)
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
				SI root = this.screens[i].na.A();
				SI target = root != null ? root.Hit(x, y, eventName) : null;
				if(target != null)
				{
					target.Raise(new PK(eventName));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A key: raised on the top-most shown element of the top screen, from where it bubbles to
		/// the first ancestor that handles it. Whether one did.
		/// </summary>
		public bool Key(YD key)
		{
			return this.Input(new OK(ZPB.A(7771), key));
		}

		/// <summary>
		/// Text typed on the keyboard and finished with NEXT: the text field of the top screen gets
		/// it as its input, raised like a key. Whether one took it.
		/// </summary>
		public bool Text(string text)
		{
			return this.Input(new OK(ZPB.A(7771), YD.F, text));
		}

		private bool Input(OK args)
		{
			for(int i = this.screens.Count - 1; i >= 0; i--)
			{
				SI root = this.screens[i].na.A();
				SI last = root != null ? root.Last() : null;
				if(last != null && last.Raise(args))
				{
					return true;
				}
			}
			return false;
		}
	}
}
