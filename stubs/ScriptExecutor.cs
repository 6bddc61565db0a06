// Stand-in: the executor of the program's hidden virtual machine; the virtualized bodies are not here, so every call is refused.
using System;
using System.IO;

internal sealed class ScriptExecutor
{
	public void Execute(Stream stream, string key, object[] arguments)
	{
		throw new NotSupportedException();
	}

	public object Evaluate(Stream stream, string key, object[] arguments)
	{
		throw new NotSupportedException();
	}
}
