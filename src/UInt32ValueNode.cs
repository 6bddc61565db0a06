/*
 * Holds one uint under kind code 7 and boxes it on read. On write, any boxed input goes through
 * Convert.ToUInt32.
 */
using System;

internal sealed class UInt32ValueNode : ValueNode
{
	private uint storedValue;

	public UInt32ValueNode(uint value)
		: base(7)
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
		// UIntValueNode also stores a uint but reports kind 24, so code dispatching on GetKind
		// treats the two differently.
		storedValue = Convert.ToUInt32(value);
	}
}
