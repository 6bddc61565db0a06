/*
 * Holds one uint under kind code 24 and boxes it on read. On write, any boxed input goes through
 * Convert.ToUInt32.
 */
using System;

internal sealed class UIntValueNode : ValueNode
{
	private uint storedValue;

	public UIntValueNode(uint value)
		: base(24)
	{
		storedValue = value;
	}

	public uint GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Input beyond 0 to 4294967295, such as -1, throws OverflowException.
		storedValue = Convert.ToUInt32(value);
	}
}
