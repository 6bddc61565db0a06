/// <summary>
/// Holds two int bounds that stay zero until Initialize copies them from a RangeSource. Each later
/// call overwrites both, and a null source throws NullReferenceException.
/// </summary>
internal sealed class RangeState
{
	private int lower;

	private int upper;

	public void Initialize(bool flag, RangeSource source)
	{
		lower = source.GetLower();
		upper = source.GetUpper();
	}

	public int GetLower()
	{
		return lower;
	}

	public int GetUpper()
	{
		return upper;
	}
}
