/*
 * Holds one byte under kind code 14 and boxes it on read. On write, any boxed input goes through
 * Convert.ToByte.
 */
using System;

internal sealed class ByteValueNode : ValueNode
{
	private byte storedValue;

	public ByteValueNode(byte value)
		: base(14)
	{
		storedValue = value;
	}

	public byte GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Convert.ToByte throws OverflowException outside 0 to 255 (300 fails), and it rounds 2.5
		// to the even 2.
		storedValue = Convert.ToByte(value);
	}
}
