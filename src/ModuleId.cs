/*
 * A module-level attribute that records one integer Id, applied at most once per module.
 */
using System;

[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
[ModuleTag]
internal sealed class ModuleId : Attribute
{
	public readonly int Id;

	public ModuleId(int id)
	{
		Id = id;
	}
}
