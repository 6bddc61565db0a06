// Stand-in: the program's hidden virtual machine that holds the bodies of WebDriverActions; it hands out an executor that runs none of them.
using System.IO;

internal static class ScriptSource
{
	private static readonly ScriptExecutor executor = new ScriptExecutor();

	public static ScriptExecutor GetExecutor()
	{
		return executor;
	}

	public static Stream GetStream()
	{
		return Stream.Null;
	}
}
