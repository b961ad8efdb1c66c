using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// An element's child manager (Element.GetManager()): the children in the order added, and the element's
	/// own text values.
	/// </summary>
	public class ChildManager
	{
		protected readonly Element owner;

		internal readonly List<Element> children = new List<Element>();

		internal readonly TextBindings texts = new TextBindings();

		public ChildManager(Element owner)
		{
			this.owner = owner;
		}

		public void Add(Element child)
		{
			child.parent = this.owner;
			this.children.Add(child);
		}

		public virtual void SetText(string key, string text)
		{
			this.texts.Set(key, text);
		}

		public void Remove(Element child)
		{
			if(this.children.Remove(child))
			{
				child.parent = null;
			}
		}

		public int GetCount()
		{
			return this.children.Count;
		}

		public Element GetChild(int index)
		{
			return this.children[index];
		}

		public int IndexOf(Element child)
		{
			return this.children.IndexOf(child);
		}
	}
}
