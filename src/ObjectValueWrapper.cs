/// <summary>
/// Stores any object reference under kind 2 with no conversion. SetBoxedValue therefore accepts
/// null, and CopyFrom keeps the very object that the source's GetBoxedValue returned.
/// </summary>
internal sealed class ObjectValueWrapper : ValueNode
{
	private object storedValue;

	public ObjectValueWrapper(object value)
		: base(2)
	{
		storedValue = value;
	}

	public object GetValue()
	{
		return storedValue;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		storedValue = value;
	}
}
