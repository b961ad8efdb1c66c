// Temporary placeholder until merge: the area type QI belongs to the UI helper; ifiles.cs names it.
// The lead deletes this folder and its <Compile Include> line in Program.csproj at merge.
namespace A
{
	public class QI
	{
	}
}
