using System;

namespace A
{
	/// <summary>
	/// Envelope id: written before a top-level envelope and checked when it is read back.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class VAttribute : Attribute
	{
		public readonly uint A;

		public VAttribute(uint id)
		{
			this.A = id;
		}
	}
}
