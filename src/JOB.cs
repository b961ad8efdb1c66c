using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Batch of purchase results, all matched against the pending product id.
	/// </summary>
	public sealed class JOB : T, KOB
	{
		[R(1)]
		[U(new System.Type[]
		{
			typeof(EOB)
		})]
		public List<EOB> bzz;

		public JOB()
		{
		}

		public System.Type[][] A()
		{
			return new System.Type[][]
			{
				null,
				new System.Type[]
				{
					typeof(EOB)
				}
			};
		}
	}
}
