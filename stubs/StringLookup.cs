// Stand-in: the program's own strings are hidden behind these ids and are not decoded here; every id gives an empty string.
internal static class StringLookup
{
	public static string Get(int id)
	{
		return string.Empty;
	}
}
