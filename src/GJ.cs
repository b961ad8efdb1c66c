namespace A
{
	/// <summary>
	/// Child manager of a list container; cee lays the items out again at once.
	/// </summary>
	public class GJ : ZK
	{
		public GJ(SI owner) : base(owner)
		{
		}

		public void cee()
		{
			if(this.owner.rect != null)
			{
				foreach(SI child in this.children.ToArray())
				{
					child.Frame(0f, this.owner.rect, this.owner.layoutContext);
				}
			}
		}
	}
}
