/*
 * Declares an attribute type with no members, so applying it only marks its target.
 */
using System;

internal sealed class ModuleTag : Attribute
{
}
