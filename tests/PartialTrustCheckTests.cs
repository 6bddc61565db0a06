/*
 * Checks that PartialTrustCheck.IsPartiallyTrusted returns false when the tests run in the default
 * fully trusted setup.
 */
using Xunit;

public sealed class PartialTrustCheckTests
{
	[Fact]
	public void FullyTrustedWithoutAllowPartiallyTrustedCallers()
	{
		Assert.False(PartialTrustCheck.IsPartiallyTrusted());
	}
}
