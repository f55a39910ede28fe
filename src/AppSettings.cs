/*
 * Holds the program's adjustable settings as plain get/set properties over private fields, with no
 * checks on any value. The constructor gives every property a default: empty credentials, saving
 * limited to entries that have a phone switched off, and three Min/Max interval pairs that each
 * start at 1 and 5. Nothing here keeps a Min at or below its Max, so code that reads a pair must
 * cope with a range that is later set inverted.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Obsalin;

public class AppSettings
{
	/// <summary>
	/// DebuggerBrowsable Never hides each backing field from the debugger's variable windows, so
	/// only the matching public property shows there.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string phoneFormat;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string filterPhoneInitial;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string username;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string password;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool isSaveOnlyHasPhone;

	/// <summary>
	/// The list, next-page and detail intervals are stored as separate int pairs, and any int is
	/// accepted, including zero or a negative value.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalListMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalListMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalNextPageMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalNextPageMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalDetailMin;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int intervalDetailMax;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string filterUrls;

	public string PhoneFormat
	{
		get
		{
			return phoneFormat;
		}
		set
		{
			phoneFormat = value;
		}
	}

	public string FilterPhoneInitial
	{
		get
		{
			return filterPhoneInitial;
		}
		set
		{
			filterPhoneInitial = value;
		}
	}

	public string Username
	{
		get
		{
			return username;
		}
		set
		{
			username = value;
		}
	}

	public string Password
	{
		get
		{
			return password;
		}
		set
		{
			password = value;
		}
	}

	public bool IsSaveOnlyHasPhone
	{
		get
		{
			return isSaveOnlyHasPhone;
		}
		set
		{
			isSaveOnlyHasPhone = value;
		}
	}

	public int IntervalListMin
	{
		get
		{
			return intervalListMin;
		}
		set
		{
			intervalListMin = value;
		}
	}

	public int IntervalListMax
	{
		get
		{
			return intervalListMax;
		}
		set
		{
			intervalListMax = value;
		}
	}

	public int IntervalNextPageMin
	{
		get
		{
			return intervalNextPageMin;
		}
		set
		{
			intervalNextPageMin = value;
		}
	}

	public int IntervalNextPageMax
	{
		get
		{
			return intervalNextPageMax;
		}
		set
		{
			intervalNextPageMax = value;
		}
	}

	public int IntervalDetailMin
	{
		get
		{
			return intervalDetailMin;
		}
		set
		{
			intervalDetailMin = value;
		}
	}

	public int IntervalDetailMax
	{
		get
		{
			return intervalDetailMax;
		}
		set
		{
			intervalDetailMax = value;
		}
	}

	public string FilterUrls
	{
		get
		{
			return filterUrls;
		}
		set
		{
			filterUrls = value;
		}
	}

	public AppSettings()
	{
		// Credentials start as empty strings rather than null, so reading them before they are set
		// never yields null.
		Username = "";
		Password = "";
		// These defaults are whatever Module1.SERT returns for the given text and number, computed
		// each time an instance is constructed.
		PhoneFormat = Module1.SERT("ᅡᅞᅝᅐ\u115Fᅕᄑᄙᄚᄅᄉᄘ", 706285873);
		FilterPhoneInitial = Module1.SERT("뻖", 381730529);
		IsSaveOnlyHasPhone = false;
		IntervalListMin = 1;
		IntervalListMax = 5;
		IntervalNextPageMin = 1;
		IntervalNextPageMax = 5;
		IntervalDetailMin = 1;
		IntervalDetailMax = 5;
		// FilterUrls also takes its default from Module1.SERT, here called with an empty text
		// argument.
		FilterUrls = Module1.SERT("", 2028989157);
	}
}
