namespace A
{
	/// <summary>
	/// Child manager of a list container; Relayout lays the items out again at once.
	/// </summary>
	public class ListManager : ChildManager
	{
		public ListManager(Element owner) : base(owner)
		{
		}

		public void Relayout()
		{
			if(this.owner.rect != null)
			{
				foreach(Element child in this.children.ToArray())
				{
					child.Frame(0f, this.owner.rect, this.owner.layoutContext);
				}
			}
		}
	}
}
