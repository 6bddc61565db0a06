/// <summary>
/// Builds a RangeState from the given flag and source and copies its lower and upper bounds into
/// readonly fields at construction.
/// </summary>
internal sealed class RangeTracker : TrackerBase
{
	private RangeState state;

	private readonly int lower;

	private readonly int upper;

	public RangeTracker(bool flag, RangeSource source)
	{
		state = new RangeState();
		state.Initialize(flag, source);
		lower = state.GetLower();
		upper = state.GetUpper();
	}
}
