namespace A
{
	/// <summary>
	/// Decorator that makes an element a container: its children are laid out in its rectangle and
	/// hit-tested, the last added on top.
	/// </summary>
	public class IJ
	{
		internal virtual void Attach(SI owner)
		{
		}

		internal virtual void Frame(SI owner, float deltaTime, QI area, RI context)
		{
			foreach(SI child in owner.IK().children.ToArray())
			{
				child.Frame(deltaTime, area, context);
			}
		}

		internal virtual SI Hit(SI owner, float x, float y, string eventName)
		{
			for(int i = owner.IK().children.Count - 1; i >= 0; i--)
			{
				SI hit = owner.IK().children[i].Hit(x, y, eventName);
				if(hit != null)
				{
					return hit;
				}
			}
			return null;
		}

		internal virtual void Handlers(SI owner, string eventName, System.Collections.Generic.List<SI> found)
		{
			foreach(SI child in owner.IK().children)
			{
				child.Handlers(eventName, found);
			}
		}

		internal virtual SI Last(SI owner)
		{
			for(int i = owner.IK().children.Count - 1; i >= 0; i--)
			{
				SI last = owner.IK().children[i].Last();
				if(last != null)
				{
					return last;
				}
			}
			return null;
		}
	}
}
