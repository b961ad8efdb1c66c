using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A UI element. Init builds it (id, name, visibility, colour, visual, layout, decorators,
	/// children, animations, handlers). Each frame its layout computes rect from the parent's
	/// area; hidden elements and their children are not laid out and take no input.
	/// </summary>
	public class Element
	{
		public int id;

		public string name;

		public bool clipChildren;

		public RgbaColor color;

		/// <summary>
		/// Shown; a hidden element and its children are neither laid out nor hit.
		/// </summary>
		public bool visible = true;

		/// <summary>
		/// Takes input; when false neither the element nor its children are hit.
		/// </summary>
		public bool interactive = true;

		private Visual visual;

		private Layout placement;

		private ChildManager manager;

		public readonly List<ContainerDecorator> decorators = new List<ContainerDecorator>();

		private readonly Dictionary<string, List<Action<object, UiEventArgs>>> handlers = new Dictionary<string, List<Action<object, UiEventArgs>>>();

		private readonly Dictionary<string, SlideAnimation> animations = new Dictionary<string, SlideAnimation>();

		private SlideAnimation playing;

		private float elapsed;

		private Action onFinished;

		internal LayoutContext layoutContext;

		public Element()
		{
			this.manager = new ChildManager(this);
		}

		public Element(InterfacePage interfacePage) : this()
		{
			this.interfacePageContent = interfacePage;
		}

		public InterfacePage interfacePageContent { get; private set; }

		/// <summary>
		/// The element whose child manager holds this one, or the host of its embedded page.
		/// </summary>
		public Element parent { get; internal set; }

		/// <summary>
		/// Screen rectangle from the last layout pass (null before the first).
		/// </summary>
		public ScreenRect rect { get; private set; }

		/// <summary>
		/// A disappearing animation is still running: the element is shown while it slides out.
		/// </summary>
		public bool hiding
		{
			get { return this.playing != null && !this.playing.appearing && this.elapsed < this.playing.duration; }
		}

		public Visual elementVisual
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
					this.placement.SetVisual(value);
				}
			}
		}

		public Layout layout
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
					value.SetVisual(this.visual);
				}
			}
		}

		/// <summary>
		/// Builds the element and returns it; a plain element is built by its creator.
		/// </summary>
		public virtual Element Init(UiContext context)
		{
			return this;
		}

		/// <summary>
		/// Installs a decorator: ContainerDecorator lays out and hit-tests the children, EmbeddedPageDecorator also an embedded page.
		/// </summary>
		public void AddDecorator(ContainerDecorator decorator)
		{
			this.decorators.Add(decorator);
			decorator.Attach(this);
		}

		/// <summary>
		/// The child manager; it exists whether or not a decorator is installed.
		/// </summary>
		public ChildManager GetManager()
		{
			return this.manager;
		}

		/// <summary>
		/// Installs a child manager of another kind (a ListManager list, a LabelContentManager content) in place of the plain
		/// one, before any child or text value is added.
		/// </summary>
		internal void SetManager(ChildManager manager)
		{
			this.manager = manager;
		}

		/// <summary>
		/// A new element of the same kind on the same page, built by its own Init for the context.
		/// </summary>
		public Element Clone(UiContext context)
		{
			Element copy = (Element)Activator.CreateInstance(this.GetType(), this.interfacePageContent);
			return copy.Init(context);
		}

		public void AddEventHandler<T>(string eventName, EventHandler<T> handler) where T : UiEventArgs
		{
			List<Action<object, UiEventArgs>> list;
			if(!this.handlers.TryGetValue(eventName, out list))
			{
				list = new List<Action<object, UiEventArgs>>();
				this.handlers.Add(eventName, list);
			}
			list.Add((sender, args) => handler(sender, (T)args));
		}

		/// <summary>
		/// Raises the event on this element; a key or text event (KeyEventArgs) no handler here takes goes on
		/// to the ancestors.
		/// </summary>
		public void RaiseEvent<T>(T args) where T : UiEventArgs
		{
			this.Raise(args);
		}

		public void AddAnimation(string animationName, SlideAnimation animation)
		{
			this.animations[animationName] = animation;
		}

		public SlideAnimation GetAnimation(string animationName)
		{
			SlideAnimation animation;
			this.animations.TryGetValue(animationName, out animation);
			return animation;
		}

		public void PlayAnimation(SlideAnimation animation)
		{
			this.PlayAnimation(animation, null);
		}

		/// <summary>
		/// Plays the animation from its start, replacing any playing one; onFinished runs when it
		/// ends. Visibility is left to the caller.
		/// </summary>
		public void PlayAnimation(SlideAnimation animation, Action onFinished)
		{
			this.playing = animation;
			this.elapsed = 0f;
			this.onFinished = onFinished;
		}

		internal bool Raise(UiEventArgs args)
		{
			List<Action<object, UiEventArgs>> list;
			if(this.handlers.TryGetValue(args.name, out list))
			{
				foreach(Action<object, UiEventArgs> handler in list.ToArray())
				{
					handler(this, args);
				}
				return true;
			}
			return args is KeyEventArgs && this.parent != null && this.parent.Raise(args);
		}

		/// <summary>
		/// One frame: advances the animation and, when shown and given an area, lays the element out
		/// in it; then the decorators pass the frame to the children.
		/// </summary>
		internal void Frame(float deltaTime, ScreenRect area, LayoutContext context)
		{
			this.Advance(deltaTime);
			ScreenRect inner = null;
			if(area != null && this.visible && this.placement != null)
			{
				this.layoutContext = context;
				this.placement.Arrange(deltaTime, area, context);
				this.rect = this.Shifted(this.placement.GetRect());
				inner = this.rect;
			}
			foreach(ContainerDecorator decorator in this.decorators.ToArray())
			{
				decorator.Frame(this, deltaTime, inner, context);
			}
		}

		/// <summary>
		/// The top-most shown, interactive element at the point with a handler for the event; outside
		/// the rectangle of an element that clips its children, neither it nor they are hit.
		/// </summary>
		internal Element Hit(float x, float y, string eventName)
		{
			if(!this.visible || !this.interactive || this.rect == null || this.clipChildren && !this.rect.Contains(x, y))
			{
				return null;
			}
			for(int i = this.decorators.Count - 1; i >= 0; i--)
			{
				Element hit = this.decorators[i].Hit(this, x, y, eventName);
				if(hit != null)
				{
					return hit;
				}
			}
			return this.rect.Contains(x, y) && this.handlers.ContainsKey(eventName) ? this : null;
		}

		/// <summary>
		/// Adds the shown, interactive elements of this subtree that handle the event, in drawing
		/// order.
		/// </summary>
		internal void Handlers(string eventName, List<Element> found)
		{
			if(!this.visible || !this.interactive)
			{
				return;
			}
			if(this.handlers.ContainsKey(eventName))
			{
				found.Add(this);
			}
			foreach(ContainerDecorator decorator in this.decorators)
			{
				decorator.Handlers(this, eventName, found);
			}
		}

		/// <summary>
		/// The last drawn shown, interactive element of this subtree.
		/// </summary>
		internal Element Last()
		{
			if(!this.visible || !this.interactive)
			{
				return null;
			}
			for(int i = this.decorators.Count - 1; i >= 0; i--)
			{
				Element last = this.decorators[i].Last(this);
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
		private ScreenRect Shifted(ScreenRect box)
		{
			if(this.playing == null)
			{
				return box;
			}
			float progress = this.playing.duration > 0f ? Math.Min(this.elapsed / this.playing.duration, 1f) : 1f;
			float factor = this.playing.appearing ? 1f - progress : progress;
			SlideOffset offset = this.playing.offset;
			float dx = (offset.fractionX * box.size.width + offset.pixelX) * factor;
			float dy = (offset.fractionY * box.size.height + offset.pixelY) * factor;
			return new ScreenRect(box.position.x + dx, box.position.y + dy, box.size.width, box.size.height);
		}
	}
}
