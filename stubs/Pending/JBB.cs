// Temporary placeholder until merge: the sky JBB (src/JBB.cs) needs the UI framework (PV, K.H()).
// The lead deletes this folder and its <Compile Include> line in Program.csproj at merge.
namespace A
{
	public sealed class JBB : KE
	{
		public void IK(FBB settings, K engine)
		{
		}

		public void Z(FI time)
		{
		}

		public void YB()
		{
		}
	}
}
