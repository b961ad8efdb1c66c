using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Batch of purchase results, all matched against the pending product id.
	/// </summary>
	public sealed class VerifyResult : SerializableMessage, IncomingMessage
	{
		[FieldTag(1)]
		[AllowedTypes(new System.Type[]
		{
			typeof(PurchaseResult)
		})]
		public List<PurchaseResult> results;

		public VerifyResult()
		{
		}

		public System.Type[][] GetAllowedTypes()
		{
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(PurchaseResult)
				}
			};
		}
	}
}
