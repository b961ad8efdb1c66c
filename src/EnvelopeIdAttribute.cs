using System;

namespace A
{
	/// <summary>
	/// Envelope id: written before a top-level envelope and checked when it is read back.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class EnvelopeIdAttribute : Attribute
	{
		public readonly uint Id;

		public EnvelopeIdAttribute(uint id)
		{
			this.Id = id;
		}
	}
}
