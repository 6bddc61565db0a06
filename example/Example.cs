/*
 * Runs a console demo of copying between value nodes. CopyFrom moves a source node's tag and boxed
 * value into a target node of another kind, and each result is printed. It also prints whether a
 * BoxedValue kept its original box object through CopyFrom, and the partial-trust check result.
 */
using System;

internal static class Example
{
	private static void Main()
	{
		LongValueNode number = new LongValueNode();
		number.CopyFrom(new IntegerValueNode(-12));
		Console.WriteLine("int -12 as long: " + number.GetValue());
		// ValueNodeTests expects doubles such as 7.9 to become 7 in a long node, so 3.75 should
		// print as 3.
		number.CopyFrom(new DoubleValueNode(3.75));
		Console.WriteLine("double 3.75 as long: " + number.GetValue());
		IntPtrValueNode pointer = new IntPtrValueNode();
		pointer.CopyFrom(new NativeHandleNode((IntPtr)4096));
		Console.WriteLine("handle 4096 as IntPtr: " + pointer.GetValue());
		BoxedValue box = new BoxedValue(new DateTime(2000, 1, 1));
		object before = box.GetValue();
		box.CopyFrom(new BoxedValue(new DateTime(2026, 12, 13)));
		// before is read ahead of CopyFrom, so ReferenceEquals shows whether the box object itself
		// survived the copy. Formatting before then shows whether the new value was written into
		// that box.
		Console.WriteLine("box copied in place: " + ReferenceEquals(before, box.GetValue()) + ", " + ((DateTime)before).ToString("yyyy-MM-dd"));
		Console.WriteLine("partially trusted: " + PartialTrustCheck.IsPartiallyTrusted());
	}
}
