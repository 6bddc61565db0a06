/*
 * Holds one IntPtr under kind code 4 and boxes it on read. On write, an IntPtr is stored as is.
 */
using System;

internal sealed class NativeHandleNode : ValueNode
{
	private IntPtr storedValue;

	public NativeHandleNode(IntPtr value)
		: base(4)
	{
		storedValue = value;
	}

	public IntPtr GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Any other input is widened through Convert.ToInt64 first. In a 32-bit process, new
		// IntPtr throws OverflowException for values beyond the int range.
		storedValue = value is IntPtr ? (IntPtr)value : new IntPtr(Convert.ToInt64(value));
	}
}
