/*
 * Stores a native-sized integer as kind 15. CopyFrom converts into it from the numeric node kinds
 * it lists by casting each source's typed value to IntPtr. Every other kind throws
 * ArgumentOutOfRangeException.
 */
using System;

internal sealed class IntPtrValueNode : ValueNode
{
	private IntPtr storedValue;

	public IntPtrValueNode()
		: base(15)
	{
	}

	public IntPtr GetValue()
	{
		return storedValue;
	}

	public void SetValue(IntPtr value)
	{
		storedValue = value;
	}

	public override ValueNode Clone()
	{
		IntPtrValueNode copy = new IntPtrValueNode();
		copy.SetValue(storedValue);
		copy.SetTag(GetTag());
		return copy;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		// This unboxes directly, so the value must be a boxed IntPtr, and any other boxed type
		// throws InvalidCastException.
		SetValue((IntPtr)value);
	}

	public override ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		switch (source.GetKind())
		{
		default:
			throw new ArgumentOutOfRangeException();
		case 15:
			SetValue(((IntPtrValueNode)source).GetValue());
			break;
		case 12:
			SetValue((IntPtr)((IntegerValueNode)source).GetValue());
			break;
		case 16:
			SetValue((IntPtr)((UInt16ValueNode)source).GetValue());
			break;
		case 7:
			SetValue((IntPtr)((UInt32ValueNode)source).GetValue());
			break;
		case 20:
			SetValue((IntPtr)((Int16ValueNode)source).GetValue());
			break;
		case 26:
			// UInt64 goes through long, so values above long.MaxValue wrap to negative; for
			// example, 0xFFFFFFFFFFFFFFFF becomes -1. In a 32-bit process the conversion from long
			// to IntPtr throws OverflowException outside the Int32 range.
			SetValue((IntPtr)(long)((UInt64ValueNode)source).GetValue());
			break;
		case 19:
			SetValue((IntPtr)((CharValueNode)source).GetValue());
			break;
		case 22:
			SetValue((IntPtr)((LongValueNode)source).GetValue());
			break;
		case 25:
			// The double is truncated toward zero before conversion, so 3.9 becomes 3.
			SetValue((IntPtr)(long)((DoubleValueNode)source).GetValue());
			break;
		case 17:
			// This is an unboxing cast, so the object must hold a boxed IntPtr.
			SetValue((IntPtr)((ObjectValueNode)source).GetValue());
			break;
		case 24:
			SetValue((IntPtr)((UIntValueNode)source).GetValue());
			break;
		case 2:
			SetValue(new IntPtr(Convert.ToInt64(((ObjectValueWrapper)source).GetValue())));
			break;
		case 8:
			SetValue((IntPtr)((SByteValueNode)source).GetValue());
			break;
		case 4:
			SetValue(((NativeHandleNode)source).GetValue());
			break;
		case 3:
		case 5:
		case 6:
		case 9:
		case 10:
		case 11:
		case 13:
		case 14:
		case 18:
		case 21:
		case 23:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
