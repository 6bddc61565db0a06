/// <summary>
/// Holds a pair of int bounds that are fixed at construction. The constructor stores them without
/// comparing them, so lower may exceed upper.
/// </summary>
internal sealed class RangeSource
{
	private readonly int lower;

	private readonly int upper;

	public RangeSource(int lower, int upper)
	{
		this.lower = lower;
		this.upper = upper;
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
