using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Child manager of an element whose text values are the content that a ThreeLabelVisual shows, in the
	/// order their keys were first set; setting a value raises the content-updated event
	/// ZPB.A(7461) on the element.
	/// </summary>
	public class LabelContentManager : ChildManager
	{
		private readonly List<string> keys = new List<string>();

		public LabelContentManager(Element owner) : base(owner)
		{
		}

		public override void SetText(string key, string text)
		{
			if(!this.keys.Contains(key))
			{
				this.keys.Add(key);
			}
			base.SetText(key, text);
			this.owner.RaiseEvent<UiEventArgs>(new UiEventArgs(ZPB.A(7461)));
		}

		/// <summary>
		/// The value of the index-th key set, or null past the last.
		/// </summary>
		internal string GetValue(int index)
		{
			return index < this.keys.Count ? this.texts.Get(this.keys[index]) : null;
		}
	}
}
