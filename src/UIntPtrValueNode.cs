/*
 * Holds one UIntPtr under kind code 6 and boxes it on read. On write, a UIntPtr is stored as is.
 */
using System;

internal sealed class UIntPtrValueNode : ValueNode
{
	private UIntPtr storedValue;

	public UIntPtrValueNode(UIntPtr value)
		: base(6)
	{
		storedValue = value;
	}

	public UIntPtr GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Other input goes through Convert.ToUInt64, so a negative value throws OverflowException.
		// In a 32-bit process, a value above uint.MaxValue also throws in the UIntPtr constructor.
		storedValue = value is UIntPtr ? (UIntPtr)value : new UIntPtr(Convert.ToUInt64(value));
	}
}
