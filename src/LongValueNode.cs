/*
 * Stores a 64-bit signed integer as kind 22. It accepts boxed values through SetBoxedValue and the
 * numeric node kinds listed in CopyFrom. CopyFrom throws ArgumentOutOfRangeException for any other
 * kind.
 */
using System;

internal sealed partial class LongValueNode : ValueNode
{
	private long storedValue;

	public LongValueNode()
		: base(22)
	{
	}

	public LongValueNode(long value)
		: this()
	{
		storedValue = value;
	}

	public long GetValue()
	{
		return storedValue;
	}

	public void SetValue(long value)
	{
		storedValue = value;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// ulong, float and double are cast rather than passed to Convert.ToInt64. The cast
		// reinterprets a ulong above long.MaxValue instead of throwing OverflowException, and it
		// truncates floating values, so 2.7 becomes 2 where Convert would round to 3.
		if (value is ulong)
		{
			SetValue((long)(ulong)value);
		}
		else if (value is float)
		{
			SetValue((long)(float)value);
		}
		else if (value is double)
		{
			SetValue((long)(double)value);
		}
		else
		{
			// Every other type goes through Convert.ToInt64, which returns 0 for null and throws
			// for types it cannot convert.
			SetValue(Convert.ToInt64(value));
		}
	}

	public override ValueNode Clone()
	{
		LongValueNode copy = new LongValueNode();
		copy.SetValue(storedValue);
		copy.SetTag(GetTag());
		return copy;
	}

	public override ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		switch (source.GetKind())
		{
		default:
			throw new ArgumentOutOfRangeException();
		case 14:
			SetValue(((ByteValueNode)source).GetValue());
			break;
		case 12:
			SetValue(((IntegerValueNode)source).GetValue());
			break;
		case 16:
			SetValue(((UInt16ValueNode)source).GetValue());
			break;
		case 7:
			SetValue(((UInt32ValueNode)source).GetValue());
			break;
		case 20:
			SetValue(((Int16ValueNode)source).GetValue());
			break;
		case 26:
			// The unchecked cast wraps, so 18446744073709551615 becomes -1.
			SetValue((long)((UInt64ValueNode)source).GetValue());
			break;
		case 19:
			SetValue(((CharValueNode)source).GetValue());
			break;
		case 22:
			SetValue(((LongValueNode)source).GetValue());
			break;
		case 25:
			SetValue((long)((DoubleValueNode)source).GetValue());
			break;
		case 2:
			SetValue(Convert.ToInt64(((ObjectValueWrapper)source).GetValue()));
			break;
		case 17:
			SetValue(Convert.ToInt64(((ObjectValueNode)source).GetValue()));
			break;
		case 15:
			SetValue((long)((IntPtrValueNode)source).GetValue());
			break;
		case 6:
			// UIntPtr is widened to ulong and then reinterpreted, so a value with its top bit set
			// gives a negative result.
			SetValue((long)(ulong)((UIntPtrValueNode)source).GetValue());
			break;
		case 24:
			SetValue(((UIntValueNode)source).GetValue());
			break;
		case 8:
			SetValue(((SByteValueNode)source).GetValue());
			break;
		case 3:
		case 4:
		case 5:
		case 9:
		case 10:
		case 11:
		case 13:
		case 18:
		case 21:
		case 23:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
