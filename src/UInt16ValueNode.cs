/*
 * Holds one ushort under kind code 16 and boxes it on read. On write, any boxed input goes through
 * Convert.ToUInt16.
 */
using System;

internal sealed class UInt16ValueNode : ValueNode
{
	private ushort storedValue;

	public UInt16ValueNode(ushort value)
		: base(16)
	{
		storedValue = value;
	}

	public ushort GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Negative input such as -1 throws OverflowException, as does anything above 65535.
		storedValue = Convert.ToUInt16(value);
	}
}
