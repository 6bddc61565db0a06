/*
 * Holds a boxed value-type instance, or null, as kind 10. When CopyFrom gets a kind-10 source
 * holding the same non-primitive, non-enum type, it overwrites the fields of the existing box in
 * place instead of replacing the box. CanCopyFields excludes two generic types whose namespace and
 * names come from StringLookup.
 */
using System;
using System.Reflection;

internal sealed class BoxedValue : ValueNode
{
	private object storedValue;

	public BoxedValue(object value)
		: base(10)
	{
		// Only null or a value type is accepted. Any reference object throws ArgumentException,
		// both here and in SetValue.
		if (value != null && !(value is ValueType))
		{
			throw new ArgumentException();
		}
		storedValue = value;
	}

	public object GetValue()
	{
		return storedValue;
	}

	public void SetValue(object value)
	{
		if (value != null && !(value is ValueType))
		{
			throw new ArgumentException();
		}
		storedValue = value;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		SetValue(value);
	}

	private static bool CanCopyFields(Type type)
	{
		if (type.IsGenericType && type.Namespace == StringLookup.Get(-2007389815))
		{
			string name = type.Name;
			if (name == StringLookup.Get(-2007389708) || name == StringLookup.Get(-2007389721))
			{
				return false;
			}
		}
		return true;
	}

	public override ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		switch (source.GetKind())
		{
		case 10:
		{
			object value = ((BoxedValue)source).GetValue();
			object current = GetValue();
			if (current != null && value != null)
			{
				Type type = current.GetType();
				if (!type.IsPrimitive && !type.IsEnum && type == value.GetType() && CanCopyFields(type))
				{
					FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					foreach (FieldInfo fieldInfo in fields)
					{
						// current is the stored box itself, so this mutates that box. Any other
						// holder of the same box, such as a Clone made earlier, sees the new field
						// values too.
						fieldInfo.SetValue(current, fieldInfo.GetValue(value));
					}
					break;
				}
			}
			SetValue(value);
			break;
		}
		case 17:
			SetValue(((ObjectValueNode)source).GetValue());
			break;
		default:
			SetValue(source.GetBoxedValue());
			break;
		}
		return this;
	}

	public override ValueNode Clone()
	{
		// The copy shares the same box reference rather than a separate box.
		BoxedValue copy = new BoxedValue(storedValue);
		copy.SetTag(GetTag());
		return copy;
	}
}
