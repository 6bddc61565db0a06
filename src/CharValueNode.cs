/*
 * Holds one char under kind code 19 and boxes it on read. On write, any boxed input goes through
 * Convert.ToChar.
 */
using System;

internal sealed class CharValueNode : ValueNode
{
	private char storedValue;

	public CharValueNode(char value)
		: base(19)
	{
		storedValue = value;
	}

	public char GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// Convert.ToChar accepts integers 0 to 65535, so 65 gives 'A'. A double input throws
		// InvalidCastException.
		storedValue = Convert.ToChar(value);
	}
}
