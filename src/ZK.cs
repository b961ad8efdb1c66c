using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// An element's child manager (SI.IK()): the children in the order added, and the element's
	/// own text values.
	/// </summary>
	public class ZK
	{
		protected readonly SI owner;

		internal readonly List<SI> children = new List<SI>();

		internal readonly AL texts = new AL();

		public ZK(SI owner)
		{
			this.owner = owner;
		}

		public void A(SI child)
		{
			child.parent = this.owner;
			this.children.Add(child);
		}

		public virtual void A(string key, string text)
		{
			this.texts.A(key, text);
		}

		public void B(SI child)
		{
			if(this.children.Remove(child))
			{
				child.parent = null;
			}
		}

		public int D()
		{
			return this.children.Count;
		}

		public SI E(int index)
		{
			return this.children[index];
		}

		public int F(SI child)
		{
			return this.children.IndexOf(child);
		}
	}
}
