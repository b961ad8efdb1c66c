using System;

namespace A
{
	/// <summary>
	/// Marks a message field as serialised under its Tag; fields are written in tag order.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class FieldTagAttribute : Attribute
	{
		public readonly int Tag;

		public FieldTagAttribute(int tag)
		{
			this.Tag = tag;
		}
	}
}
