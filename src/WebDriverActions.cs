/*
 * Static browser actions that each forward their arguments to the executor returned by
 * ScriptSource.GetExecutor. Each call passes the stream from ScriptSource.GetStream and a
 * per-action string key. The action methods call Execute and return nothing, while the Read
 * methods call Evaluate and cast its result to string. Arguments go into an object array in the
 * fixed order driver, xpath, pValue, limited to the parameters each method takes.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using OpenQA.Selenium;

internal sealed class WebDriverActions : BrowserActionBase
{
	private static ConcurrentDictionary<string, int> primaryCounts;

	private static ConcurrentDictionary<string, int> secondaryCounts;

	/// <summary>
	/// This runs once before the first use of any static member of the class, so its script
	/// executes before the script of any action method.
	/// </summary>
	static WebDriverActions()
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*&g;,@^\"", null);
	}

	/// <summary>
	/// ResetPageState and ResetCache pass null as the argument array instead of an array of values.
	/// </summary>
	public static void ResetPageState()
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$9;,B&H", null);
	}

	public static void ResetCache()
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$X;,AuF", null);
	}

	public static void InvokeWithValue(IWebDriver driver, string xpath, string pValue)
	{
		// Reordering this array changes which value sits at each position handed to the executor.
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$(;,B/K", new object[3] { driver, xpath, pValue });
	}

	public static void ClickElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*&,;,AZ=", new object[2] { driver, xpath });
	}

	public static void HoverElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$o;,GkB", new object[2] { driver, xpath });
	}

	public static void ScrollToElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*%f;,H(H", new object[2] { driver, xpath });
	}

	public static void TypeIntoElement(IWebDriver driver, string xpath, string pValue)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*&e;,AE6", new object[3] { driver, xpath, pValue });
	}

	public static void WaitForElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*'!;,G81", new object[2] { driver, xpath });
	}

	public static void ClearElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$i;,Hd\\", new object[2] { driver, xpath });
	}

	public static void SubmitForm(IWebDriver driver)
	{
		// Only the driver is passed, with no locator string.
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*&q;,I-f", new object[1] { driver });
	}

	public static string ReadPageTitle(IWebDriver driver)
	{
		// The cast is a reference conversion: a null result gives null, and a non-string result
		// throws InvalidCastException.
		return (string)ScriptSource.GetExecutor().Evaluate(ScriptSource.GetStream(), "", new object[1] { driver });
	}

	public static void FocusElement(IWebDriver driver, string xpath)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*&0;,I!b", new object[2] { driver, xpath });
	}

	public static string ReadElementText(IWebDriver driver, string xpath)
	{
		// The same cast rule applies here: null passes through and a non-string result throws.
		return (string)ScriptSource.GetExecutor().Evaluate(ScriptSource.GetStream(), "", new object[2] { driver, xpath });
	}

	public static void SelectOption(IWebDriver driver, string xpath, string pValue)
	{
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*%K;,A`?", new object[3] { driver, xpath, pValue });
	}

	public static string ReadCurrentUrl(IWebDriver driver)
	{
		return (string)ScriptSource.GetExecutor().Evaluate(ScriptSource.GetStream(), "", new object[1] { driver });
	}

	public static void NavigateTo(string pValue)
	{
		// No driver is passed, only the value, in a one-element array.
		ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*%2;,EWX", new object[1] { pValue });
	}

	/// <summary>
	/// A nested holder whose static constructor runs its own script through the executor the first
	/// time the class is used. That is independent of the outer class's static constructor.
	/// </summary>
	[Serializable]
	private sealed class DelegateCache
	{
		public static readonly DelegateCache Instance;

		public static ThreadStart CachedDelegate01;

		public static Func<string, int, int> CachedDelegate02;

		public static Func<IWebDriver, IWebElement> CachedDelegate03;

		public static Func<IWebDriver, IWebElement> CachedDelegate04;

		public static ThreadStart CachedDelegate05;

		public static Func<string, int, int> CachedDelegate06;

		public static Func<IWebDriver, IWebElement> CachedDelegate07;

		public static Func<IWebDriver, IWebElement> CachedDelegate08;

		public static Func<IWebDriver, IWebElement> CachedDelegate09;

		public static Func<IWebDriver, IWebElement> CachedDelegate10;

		public static Func<IWebDriver, IWebElement> CachedDelegate11;

		public static Func<IWebDriver, IWebElement> CachedDelegate12;

		public static Func<IWebDriver, IWebElement> CachedDelegate13;

		public static Func<IWebDriver, IWebElement> CachedDelegate14;

		public static Func<IWebDriver, IWebElement> CachedDelegate15;

		public static Func<IWebDriver, IWebElement> CachedDelegate16;

		public static Func<IWebDriver, IWebElement> CachedDelegate17;

		public static Func<IWebDriver, IWebElement> CachedDelegate18;

		public static Func<IWebDriver, IWebElement> CachedDelegate19;

		public static Func<IWebDriver, IWebElement> CachedDelegate20;

		public static Func<IWebDriver, IWebElement> CachedDelegate21;

		public static Func<IWebDriver, IWebElement> CachedDelegate22;

		public static Func<IWebDriver, IWebElement> CachedDelegate23;

		public static Func<IWebDriver, IWebElement> CachedDelegate24;

		public static Func<IWebDriver, IWebElement> CachedDelegate25;

		public static Func<IWebDriver, IWebElement> CachedDelegate26;

		public static Func<IWebDriver, IWebElement> CachedDelegate27;

		public static Func<IWebDriver, IWebElement> CachedDelegate28;

		public static Func<IWebDriver, IWebElement> CachedDelegate29;

		public static Func<IWebDriver, IWebElement> CachedDelegate30;

		public static Func<IWebDriver, IWebElement> CachedDelegate31;

		public static Func<IWebDriver, IWebElement> CachedDelegate32;

		public static Func<IWebDriver, IWebElement> CachedDelegate33;

		public static Func<IWebDriver, IWebElement> CachedDelegate34;

		public static Func<IWebDriver, IWebElement> CachedDelegate35;

		public static Func<IWebDriver, IWebElement> CachedDelegate36;

		public static Func<IWebDriver, IWebElement> CachedDelegate37;

		public static Func<IWebDriver, IWebElement> CachedDelegate38;

		public static Func<IWebDriver, IWebElement> CachedDelegate39;

		public static Func<IWebDriver, IWebElement> CachedDelegate40;

		public static Func<IWebDriver, IWebElement> CachedDelegate41;

		public static Func<IWebDriver, IWebElement> CachedDelegate42;

		public static Func<IWebDriver, IWebElement> CachedDelegate43;

		public static Func<IWebDriver, IWebElement> CachedDelegate44;

		public static Func<IWebDriver, IWebElement> CachedDelegate45;

		public static Func<IWebDriver, IWebElement> CachedDelegate46;

		public static Func<IWebDriver, IWebElement> CachedDelegate47;

		public static Func<IWebDriver, IWebElement> CachedDelegate48;

		public static Func<IWebDriver, IWebElement> CachedDelegate49;

		public static Func<IWebDriver, IWebElement> CachedDelegate50;

		static DelegateCache()
		{
			ScriptSource.GetExecutor().Execute(ScriptSource.GetStream(), "<E*$d;,DjB", null);
		}
	}

	/// <summary>
	/// Wraps one public Locator string. Being a reference type, every holder of an instance sees
	/// updates to Locator.
	/// </summary>
	private sealed class LocatorHolder
	{
		public string Locator;
	}
}
