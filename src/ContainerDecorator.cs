namespace A
{
	/// <summary>
	/// Decorator that makes an element a container: its children are laid out in its rectangle and
	/// hit-tested, the last added on top.
	/// </summary>
	public class ContainerDecorator
	{
		internal virtual void Attach(Element owner)
		{
		}

		internal virtual void Frame(Element owner, float deltaTime, ScreenRect area, LayoutContext context)
		{
			foreach(Element child in owner.GetManager().children.ToArray())
			{
				child.Frame(deltaTime, area, context);
			}
		}

		internal virtual Element Hit(Element owner, float x, float y, string eventName)
		{
			for(int i = owner.GetManager().children.Count - 1; i >= 0; i--)
			{
				Element hit = owner.GetManager().children[i].Hit(x, y, eventName);
				if(hit != null)
				{
					return hit;
				}
			}
			return null;
		}

		internal virtual void Handlers(Element owner, string eventName, System.Collections.Generic.List<Element> found)
		{
			foreach(Element child in owner.GetManager().children)
			{
				child.Handlers(eventName, found);
			}
		}

		internal virtual Element Last(Element owner)
		{
			for(int i = owner.GetManager().children.Count - 1; i >= 0; i--)
			{
				Element last = owner.GetManager().children[i].Last();
				if(last != null)
				{
					return last;
				}
			}
			return null;
		}
	}
}
