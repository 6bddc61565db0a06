/// <summary>
/// Abstract base for typed value holders, each with a fixed int kind code and a settable tag
/// object; subclasses box and unbox their own value. CopyFrom copies the tag first and then passes
/// the source's boxed value through SetBoxedValue, returning this, so a failing conversion leaves
/// the tag already replaced. Clone is a shallow MemberwiseClone.
/// </summary>
internal abstract class ValueNode
{
	private readonly int kind;

	private object tag;

	protected ValueNode(int kind)
	{
		this.kind = kind;
	}

	public int GetKind()
	{
		return kind;
	}

	public object GetTag()
	{
		return tag;
	}

	public void SetTag(object value)
	{
		tag = value;
	}

	public abstract object GetBoxedValue();

	public abstract void SetBoxedValue(object value);

	public virtual ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		SetBoxedValue(source.GetBoxedValue());
		return this;
	}

	public virtual ValueNode Clone()
	{
		return (ValueNode)MemberwiseClone();
	}
}
