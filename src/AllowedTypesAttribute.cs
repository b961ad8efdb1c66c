using System;

namespace A
{
	/// <summary>
	/// The concrete message types a list or interface-typed field may hold; each value is written
	/// as its type's index in this list.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class AllowedTypesAttribute : Attribute
	{
		public readonly Type[] Types;

		public AllowedTypesAttribute(params Type[] types)
		{
			this.Types = types;
		}
	}
}
