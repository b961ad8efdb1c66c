using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A UI element. XC builds it (id, name, visibility, colour, visual, layout, decorators,
	/// children, animations, handlers). Each frame its layout computes rect from the parent's
	/// area; hidden elements and their children are not laid out and take no input.
	/// </summary>
	public class SI
	{
		public int id;

		public string name;

		public bool clipChildren;

		public NF color;

		/// <summary>
		/// Shown; a hidden element and its children are neither laid out nor hit.
		/// </summary>
		public bool visible = true;

		/// <summary>
		/// Takes input; when false neither the element nor its children are hit.
		/// </summary>
		public bool C = true;

		private EL visual;

		private DJ placement;

		private ZK manager;

		public readonly List<IJ> decorators = new List<IJ>();

		private readonly Dictionary<string, List<Action<object, NI>>> handlers = new Dictionary<string, List<Action<object, NI>>>();

		private readonly Dictionary<string, YK> animations = new Dictionary<string, YK>();

		private YK playing;

		private float elapsed;

		private Action onFinished;

		internal RI layoutContext;

		public SI()
		{
			this.manager = new ZK(this);
		}

		public SI(WI interfacePage) : this()
		{
			this.interfacePageContent = interfacePage;
		}

		public WI interfacePageContent { get; private set; }

		/// <summary>
		/// The element whose child manager holds this one, or the host of its embedded page.
		/// </summary>
		public SI parent { get; internal set; }

		/// <summary>
		/// Screen rectangle from the last layout pass (null before the first).
		/// </summary>
		public QI rect { get; private set; }

		/// <summary>
		/// A disappearing animation is still running: the element is shown while it slides out.
		/// </summary>
		public bool hiding
		{
			get { return this.playing != null && !this.playing.appearing && this.elapsed < this.playing.duration; }
		}

		public EL elementVisual
		{
			get
			{
				return this.visual;
			}
			set
			{
				this.visual = value;
				if(this.placement != null)
				{
					this.placement.C(value);
				}
			}
		}

		public DJ layout
		{
			get
			{
				return this.placement;
			}
			set
			{
				this.placement = value;
				if(value != null)
				{
					value.C(this.visual);
				}
			}
		}

		/// <summary>
		/// Builds the element and returns it; a plain element is built by its creator.
		/// </summary>
		public virtual SI XC(SK context)
		{
			return this;
		}

		/// <summary>
		/// Installs a decorator: IJ lays out and hit-tests the children, KJ also an embedded page.
		/// </summary>
		public void IK(IJ decorator)
		{
			this.decorators.Add(decorator);
			decorator.Attach(this);
		}

		/// <summary>
		/// The child manager; it exists whether or not a decorator is installed.
		/// </summary>
		public ZK IK()
		{
			return this.manager;
		}

		/// <summary>
		/// Installs a child manager of another kind (a GJ list, an XEB content) in place of the plain
		/// one, before any child or text value is added.
		/// </summary>
		internal void IK(ZK manager)
		{
			this.manager = manager;
		}

		/// <summary>
		/// A new element of the same kind on the same page, built by its own XC for the context.
		/// </summary>
		public SI IK(SK context)
		{
			SI copy = (SI)Activator.CreateInstance(this.GetType(), this.interfacePageContent);
			return copy.XC(context);
		}

		public void AB<T>(string eventName, EventHandler<T> handler) where T : NI
		{
			List<Action<object, NI>> list;
			if(!this.handlers.TryGetValue(eventName, out list))
			{
				list = new List<Action<object, NI>>();
				this.handlers.Add(eventName, list);
			}
			list.Add((sender, args) => handler(sender, (T)args));
		}

		/// <summary>
		/// Raises the event on this element; a key or text event (OK) no handler here takes goes on
		/// to the ancestors.
		/// </summary>
		public void ID<T>(T args) where T : NI
		{
			this.Raise(args);
		}

		public void IK(string animationName, YK animation)
		{
			this.animations[animationName] = animation;
		}

		public YK cdz(string animationName)
		{
			YK animation;
			this.animations.TryGetValue(animationName, out animation);
			return animation;
		}

		public void IK(YK animation)
		{
			this.JK(animation, null);
		}

		/// <summary>
		/// Plays the animation from its start, replacing any playing one; onFinished runs when it
		/// ends. Visibility is left to the caller.
		/// </summary>
		public void JK(YK animation, Action onFinished)
		{
			this.playing = animation;
			this.elapsed = 0f;
			this.onFinished = onFinished;
		}

		internal bool Raise(NI args)
		{
			List<Action<object, NI>> list;
			if(this.handlers.TryGetValue(args.name, out list))
			{
				foreach(Action<object, NI> handler in list.ToArray())
				{
					handler(this, args);
				}
				return true;
			}
			return args is OK && this.parent != null && this.parent.Raise(args);
		}

		/// <summary>
		/// One frame: advances the animation and, when shown and given an area, lays the element out
		/// in it; then the decorators pass the frame to the children.
		/// </summary>
		internal void Frame(float deltaTime, QI area, RI context)
		{
			this.Advance(deltaTime);
			QI inner = null;
			if(area != null && this.visible && this.placement != null)
			{
				this.layoutContext = context;
				this.placement.A(deltaTime, area, context);
				this.rect = this.Shifted(this.placement.B());
				inner = this.rect;
			}
			foreach(IJ decorator in this.decorators.ToArray())
			{
				decorator.Frame(this, deltaTime, inner, context);
			}
		}

		/// <summary>
		/// The top-most shown, interactive element at the point with a handler for the event; outside
		/// the rectangle of an element that clips its children, neither it nor they are hit.
		/// </summary>
		internal SI Hit(float x, float y, string eventName)
		{
			if(!this.visible || !this.C || this.rect == null || this.clipChildren && !this.rect.A(x, y))
			{
				return null;
			}
			for(int i = this.decorators.Count - 1; i >= 0; i--)
			{
				SI hit = this.decorators[i].Hit(this, x, y, eventName);
				if(hit != null)
				{
					return hit;
				}
			}
			return this.rect.A(x, y) && this.handlers.ContainsKey(eventName) ? this : null;
		}

		/// <summary>
		/// Adds the shown, interactive elements of this subtree that handle the event, in drawing
		/// order.
		/// </summary>
		internal void Handlers(string eventName, List<SI> found)
		{
			if(!this.visible || !this.C)
			{
				return;
			}
			if(this.handlers.ContainsKey(eventName))
			{
				found.Add(this);
			}
			foreach(IJ decorator in this.decorators)
			{
				decorator.Handlers(this, eventName, found);
			}
		}

		/// <summary>
		/// The last drawn shown, interactive element of this subtree.
		/// </summary>
		internal SI Last()
		{
			if(!this.visible || !this.C)
			{
				return null;
			}
			for(int i = this.decorators.Count - 1; i >= 0; i--)
			{
				SI last = this.decorators[i].Last(this);
				if(last != null)
				{
					return last;
				}
			}
			return this;
		}

		private void Advance(float deltaTime)
		{
			if(this.playing == null || this.elapsed >= this.playing.duration)
			{
				return;
			}
			this.elapsed += deltaTime;
			if(this.elapsed >= this.playing.duration)
			{
				Action finished = this.onFinished;
				this.onFinished = null;
				if(this.playing.appearing)
				{
					this.playing = null;
				}
				if(finished != null)
				{
					finished();
				}
			}
		}

		/// <summary>
		/// The rectangle moved by the animation: an appearing one from the full offset to none, a
		/// disappearing one to the full offset, where it stays once ended.
		/// </summary>
		private QI Shifted(QI box)
		{
			if(this.playing == null)
			{
				return box;
			}
			float progress = this.playing.duration > 0f ? Math.Min(this.elapsed / this.playing.duration, 1f) : 1f;
			float factor = this.playing.appearing ? 1f - progress : progress;
			XK offset = this.playing.offset;
			float dx = (offset.A * box.ml.A + offset.C) * factor;
			float dy = (offset.B * box.ml.B + offset.D) * factor;
			return new QI(box.mk.av + dx, box.mk.aw + dy, box.ml.A, box.ml.B);
		}
	}
}
