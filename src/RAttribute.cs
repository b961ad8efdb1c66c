using System;

namespace A
{
	/// <summary>
	/// Marks a message field as serialised under tag A; fields are written in tag order.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RAttribute : Attribute
	{
		public readonly int A;

		public RAttribute(int tag)
		{
			this.A = tag;
		}
	}
}
