/*
 * Decides once, in the static constructor, whether the assembly containing ScriptExecutor runs
 * under partial trust. IsPartiallyTrusted returns that cached result. Runtimes before version 4
 * and any exception during the check give false.
 */
using System;
using System.Reflection;
using System.Security;

internal static class PartialTrustCheck
{
	private static readonly bool partiallyTrusted;

	static PartialTrustCheck()
	{
		partiallyTrusted = Evaluate();
	}

	private static bool Evaluate()
	{
		try
		{
			if (Environment.Version.Major < 4)
			{
				return false;
			}
			Assembly assembly = typeof(ScriptExecutor).Assembly;
			Assembly securityAssembly = typeof(SecurityCriticalAttribute).Assembly;
			bool allowsPartialTrust = false;
			object[] customAttributes = assembly.GetCustomAttributes(inherit: false);
			for (int i = 0; i < customAttributes.Length; i++)
			{
				object current = customAttributes[i];
				if (current is AllowPartiallyTrustedCallersAttribute)
				{
					allowsPartialTrust = true;
				}
				else
				{
					Type type = current.GetType();
					// Take an attribute from the same assembly as SecurityCriticalAttribute whose
					// full name matches the looked-up string. If its looked-up property, read as a
					// byte, is not 2, the scan ends with false, even after an
					// AllowPartiallyTrustedCallersAttribute was found.
					if (type.Assembly == securityAssembly && StringLookup.Get(-2007390674).Equals(type.FullName, StringComparison.Ordinal) && (byte)type.GetProperty(StringLookup.Get(-2007390599)).GetValue(current, null) != 2)
					{
						return false;
					}
				}
			}
			return allowsPartialTrust;
		}
		catch
		{
			return false;
		}
	}

	public static bool IsPartiallyTrusted()
	{
		return partiallyTrusted;
	}
}
