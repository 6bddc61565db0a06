/*
 * Tests how value nodes convert and copy: numeric kinds into a long node, integers and handles
 * into an IntPtr node, and tags into an object node. Further tests cover in-place copying into a
 * boxed struct, reference-only copying between NodeReference nodes, and shallow cloning. Each test
 * drives values through SetBoxedValue or CopyFrom and then reads the stored result.
 */
using System;
using Xunit;

public sealed class ValueNodeTests
{
	[Fact]
	public void LongValueNodeConvertsAndCopiesNumericKinds()
	{
		LongValueNode node = new LongValueNode();
		// ulong.MaxValue is expected to keep its 64 bits and read back as -1, not to throw
		// OverflowException.
		node.SetBoxedValue(ulong.MaxValue);
		Assert.Equal(-1L, node.GetValue());
		// Floating inputs are expected to truncate toward zero, so 2.9f gives 2 and -3.7 gives -3
		// rather than 3 and -4.
		node.SetBoxedValue(2.9f);
		Assert.Equal(2L, node.GetValue());
		node.SetBoxedValue(-3.7);
		Assert.Equal(-3L, node.GetValue());
		// A numeric string is expected to be parsed, so "42" gives 42.
		node.SetBoxedValue("42");
		Assert.Equal(42L, node.GetValue());
		// CopyFrom returns the target itself, so the cast reads the converted value. The char 'A'
		// arrives as its code 65.
		Assert.Equal(-5L, ((LongValueNode)node.CopyFrom(new IntegerValueNode(-5))).GetValue());
		Assert.Equal(200L, ((LongValueNode)node.CopyFrom(new ByteValueNode(200))).GetValue());
		Assert.Equal(65L, ((LongValueNode)node.CopyFrom(new CharValueNode('A'))).GetValue());
		Assert.Equal(7L, ((LongValueNode)node.CopyFrom(new DoubleValueNode(7.9))).GetValue());
		Assert.Equal(-1L, ((LongValueNode)node.CopyFrom(new UInt64ValueNode(ulong.MaxValue))).GetValue());
		// A BoxedValue source is expected to be refused with ArgumentOutOfRangeException, unlike
		// the numeric kinds above.
		Assert.Throws<ArgumentOutOfRangeException>(() => node.CopyFrom(new BoxedValue(1)));
	}

	[Fact]
	public void IntPtrValueNodeCopiesIntegersAndHandles()
	{
		IntPtrValueNode node = new IntPtrValueNode();
		Assert.Equal((IntPtr)(-7), ((IntPtrValueNode)node.CopyFrom(new IntegerValueNode(-7))).GetValue());
		// new IntPtr(5000000000L) needs a 64-bit process; on 32 bits this constructor throws
		// OverflowException before the assertion runs.
		Assert.Equal(new IntPtr(5000000000L), ((IntPtrValueNode)node.CopyFrom(new LongValueNode(5000000000L))).GetValue());
		Assert.Equal((IntPtr)99, ((IntPtrValueNode)node.CopyFrom(new NativeHandleNode((IntPtr)99))).GetValue());
		// A same-typed pointer passes the is check in SetBoxedValue and is stored unchanged, with
		// no Convert call.
		Assert.Equal((IntPtr)99, ((NativeHandleNode)new NativeHandleNode(IntPtr.Zero).CopyFrom(new NativeHandleNode((IntPtr)99))).GetValue());
		Assert.Equal((UIntPtr)99, ((UIntPtrValueNode)new UIntPtrValueNode(UIntPtr.Zero).CopyFrom(new UIntPtrValueNode((UIntPtr)99))).GetValue());
		// A byte source is expected to throw ArgumentOutOfRangeException here, even though the
		// long node accepts one.
		Assert.Throws<ArgumentOutOfRangeException>(() => node.CopyFrom(new ByteValueNode(1)));
	}

	[Fact]
	public void ObjectValueNodeTakesBoxedValueAndTag()
	{
		DoubleValueNode source = new DoubleValueNode(1.5);
		source.SetTag("tag");
		// CopyFrom copies the tag before the value, so both 1.5 and "tag" should reach the object
		// node.
		ObjectValueNode node = (ObjectValueNode)new ObjectValueNode().CopyFrom(source);
		Assert.Equal(1.5, node.GetValue());
		Assert.Equal("tag", node.GetTag());
	}

	[Fact]
	public void BoxedValueHoldsStructsAndCopiesFieldsIntoItsBox()
	{
		// A string is expected to be rejected with ArgumentException when the BoxedValue is
		// constructed.
		Assert.Throws<ArgumentException>(() => new BoxedValue("text"));
		BoxedValue node = new BoxedValue((1, 2));
		// The box is kept so that Assert.Same can check that CopyFrom wrote (3, 4) into this same
		// boxed tuple instead of replacing it.
		object box = node.GetValue();
		node.CopyFrom(new BoxedValue((3, 4)));
		Assert.Same(box, node.GetValue());
		Assert.Equal((3, 4), box);
		ObjectValueNode source = new ObjectValueNode();
		// An int 8 taken from an object node is expected to become the new boxed content, so
		// GetBoxedValue returns 8.
		source.SetValue(8);
		Assert.Equal(8, node.CopyFrom(source).GetBoxedValue());
	}

	[Fact]
	public void NodeReferenceCopiesOnlyReferences()
	{
		LongValueNode target = new LongValueNode(3);
		NodeReference source = new NodeReference();
		source.SetNode(target);
		NodeReference node = new NodeReference();
		node.CopyFrom(source);
		// The copy should hold the same target node instance, not a copy of that node.
		Assert.Same(target, node.GetNode());
		// A plain value node as source is expected to throw ArgumentOutOfRangeException, since
		// only node references are copied.
		Assert.Throws<ArgumentOutOfRangeException>(() => node.CopyFrom(target));
	}

	[Fact]
	public void CloneKeepsValueAndTagAndIsIndependent()
	{
		LongValueNode node = new LongValueNode(5);
		node.SetTag("tag");
		// Clone is a MemberwiseClone, so the copy shares the tag reference but has its own long
		// field. Setting 9 on the copy leaves the original at 5.
		LongValueNode copy = (LongValueNode)node.Clone();
		copy.SetValue(9);
		Assert.Equal("tag", copy.GetTag());
		Assert.Equal(5L, node.GetValue());
	}
}
