/// <summary>
/// Declares an empty abstract base type with no members or behavior of its own.
/// </summary>
internal abstract class BrowserActionBase
{
}
