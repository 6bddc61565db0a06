/*
 * Holds a reference to another ValueNode. CopyFrom accepts only kind-23 sources, and both CopyFrom
 * and Clone share the referenced node rather than copying it.
 */
using System;

internal sealed class NodeReference : NodeBase
{
	private ValueNode referencedNode;

	public ValueNode GetNode()
	{
		return referencedNode;
	}

	public void SetNode(ValueNode node)
	{
		referencedNode = node;
	}

	public override ValueNode CopyFrom(ValueNode source)
	{
		SetTag(source.GetTag());
		if (source.GetKind() == 23)
		{
			SetNode(((NodeReference)source).GetNode());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override ValueNode Clone()
	{
		NodeReference copy = new NodeReference();
		copy.SetNode(GetNode());
		copy.SetTag(GetTag());
		return copy;
	}
}
