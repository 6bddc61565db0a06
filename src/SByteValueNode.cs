/*
 * Holds one sbyte under kind code 8 and boxes it on read. On write, any boxed input goes through
 * Convert.ToSByte.
 */
using System;

internal sealed class SByteValueNode : ValueNode
{
	private sbyte storedValue;

	public SByteValueNode(sbyte value)
		: base(8)
	{
		storedValue = value;
	}

	public sbyte GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Values outside -128 to 127, such as 200, throw OverflowException.
		storedValue = Convert.ToSByte(value);
	}
}
