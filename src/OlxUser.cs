/*
 * Wraps one OlxUserData under a property named data, which stays null until assigned.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Obsalin;

public class OlxUser
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private OlxUserData userData;

	public OlxUserData data
	{
		get
		{
			return userData;
		}
		set
		{
			userData = value;
		}
	}
}
