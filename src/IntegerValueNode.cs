/*
 * Holds one int under kind code 12 and boxes it on read. On write, any boxed input goes through
 * Convert.ToInt32.
 */
using System;

internal sealed class IntegerValueNode : ValueNode
{
	private int storedValue;

	public IntegerValueNode(int value)
		: base(12)
	{
		storedValue = value;
	}

	public int GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Convert.ToInt32 rounds doubles to even, so 2.5 gives 2 and 3.5 gives 4; out-of-range
		// values throw.
		storedValue = Convert.ToInt32(value);
	}
}
