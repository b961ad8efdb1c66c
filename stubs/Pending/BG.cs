// Temporary placeholder until merge: the tracker registry BG belongs to the runtime helper; ifiles.cs
// names it. The lead deletes this folder and its <Compile Include> line in Program.csproj at merge.
namespace A
{
	public class BG
	{
	}
}
