/// <summary>
/// Holds an arbitrary object as kind 17. CopyFrom takes any source through its GetBoxedValue, and
/// Clone shares the stored object reference with the copy.
/// </summary>
internal sealed class ObjectValueNode : ValueNode
{
	private object storedValue;

	public ObjectValueNode()
		: base(17)
	{
	}

	public object GetValue()
	{
		return storedValue;
	}

	public void SetValue(object value)
	{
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

	public override ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		SetValue(source.GetBoxedValue());
		return this;
	}

	public override ValueNode Clone()
	{
		ObjectValueNode copy = new ObjectValueNode();
		copy.SetValue(storedValue);
		copy.SetTag(GetTag());
		return copy;
	}
}
