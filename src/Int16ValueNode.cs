/*
 * Holds one short under kind code 20 and boxes it on read. On write, any boxed input goes through
 * Convert.ToInt16.
 */
using System;

internal sealed class Int16ValueNode : ValueNode
{
	private short storedValue;

	public Int16ValueNode(short value)
		: base(20)
	{
		storedValue = value;
	}

	public short GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Values outside -32768 to 32767, such as 40000, throw OverflowException instead of
		// wrapping.
		storedValue = Convert.ToInt16(value);
	}
}
