/*
 * Abstract ValueNode fixed to kind 23 whose boxed get and set both throw NotSupportedException.
 * Unless a subclass overrides them, CopyFrom fails with such a node as either source or target.
 */
using System;

internal abstract class NodeBase : ValueNode
{
	protected NodeBase()
		: base(23)
	{
	}

	public override object GetBoxedValue()
	{
		throw new NotSupportedException();
	}

	public override void SetBoxedValue(object value)
	{
		throw new NotSupportedException();
	}
}
