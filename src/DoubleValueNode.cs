using System;

internal sealed class DoubleValueNode : ValueNode
{
	private double storedValue;

	public DoubleValueNode(double value)
		: base(25)
	{
		storedValue = value;
	}

	public double GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// A null argument gives 0; a non-numeric string throws FormatException.
		storedValue = Convert.ToDouble(value);
	}
}
