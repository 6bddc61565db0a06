/*
 * Holds one ulong under kind code 26 and boxes it on read. On write, any boxed input goes through
 * Convert.ToUInt64.
 */
using System;

internal sealed class UInt64ValueNode : ValueNode
{
	private ulong storedValue;

	public UInt64ValueNode(ulong value)
		: base(26)
	{
		storedValue = value;
	}

	public ulong GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Convert.ToUInt64 range-checks, so -1 throws OverflowException rather than becoming
		// ulong.MaxValue.
		storedValue = Convert.ToUInt64(value);
	}
}
