/*
 * Describes one user record as plain properties over private fields, named in lower-case
 * snake_case such as has_phone and is_phone_visible rather than in usual C# style. Nothing here
 * sets or checks any value, so reference members stay null and flags stay false until something
 * assigns them.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Obsalin;

public class OlxUserData
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _about;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _anonymous;

	/// <summary>
	/// has_phone, is_phone_visible and phone are independent members; nothing here keeps phone
	/// non-empty when has_phone is true, so test the string itself before using it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _hasPhone;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _id;

	/// <summary>
	/// images may be null as well as empty, so check both before indexing into it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private OlxUserImages[] _images;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isBanned;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isBusiness;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _isPhoneVisible;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _lang;

	/// <summary>
	/// locations is typed as object, so any shape can be stored and callers must test its runtime
	/// type before use.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private object _locations;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _name;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _nameProvided;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _phone;

	/// <summary>
	/// showroom_address holds an OlxShowroomAddress reference that is null unless assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private OlxShowroomAddress _showroomAddress;

	/// <summary>
	/// verification_status is free text, and no set of allowed values is enforced here.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _verificationStatus;

	public string about
	{
		get
		{
			return _about;
		}
		set
		{
			_about = value;
		}
	}

	public bool anonymous
	{
		get
		{
			return _anonymous;
		}
		set
		{
			_anonymous = value;
		}
	}

	public bool has_phone
	{
		get
		{
			return _hasPhone;
		}
		set
		{
			_hasPhone = value;
		}
	}

	public int id
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	public OlxUserImages[] images
	{
		get
		{
			return _images;
		}
		set
		{
			_images = value;
		}
	}

	public bool is_banned
	{
		get
		{
			return _isBanned;
		}
		set
		{
			_isBanned = value;
		}
	}

	public bool is_business
	{
		get
		{
			return _isBusiness;
		}
		set
		{
			_isBusiness = value;
		}
	}

	public bool is_phone_visible
	{
		get
		{
			return _isPhoneVisible;
		}
		set
		{
			_isPhoneVisible = value;
		}
	}

	public string lang
	{
		get
		{
			return _lang;
		}
		set
		{
			_lang = value;
		}
	}

	public object locations
	{
		get
		{
			return _locations;
		}
		set
		{
			_locations = value;
		}
	}

	public string name
	{
		get
		{
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	public bool name_provided
	{
		get
		{
			return _nameProvided;
		}
		set
		{
			_nameProvided = value;
		}
	}

	public string phone
	{
		get
		{
			return _phone;
		}
		set
		{
			_phone = value;
		}
	}

	public OlxShowroomAddress showroom_address
	{
		get
		{
			return _showroomAddress;
		}
		set
		{
			_showroomAddress = value;
		}
	}

	public string verification_status
	{
		get
		{
			return _verificationStatus;
		}
		set
		{
			_verificationStatus = value;
		}
	}
}
