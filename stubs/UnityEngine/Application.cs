// Stand-in for UnityEngine.Application: the paths are settings that the host (or a test) sets.
namespace UnityEngine
{
	public static class Application
	{
		public static string dataPath { get; set; } = System.IO.Path.Combine(System.Environment.CurrentDirectory, "Assets");
	}
}
