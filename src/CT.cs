/*
 * Supplies the settings form's captions as string properties with English default texts, read
 * through one shared configuration instance.
 */
namespace Obsalin;

/// <summary>
/// Through BaseConfig&lt;CT&gt;, CT.Current is the single instance that the form and the tests read
/// captions from.
/// </summary>
public class CT : Sunny.UI.BaseConfig<CT>
{
	public string Options { get; set; } = "Options";
	public string Filters { get; set; } = "Filters";
	public string Login { get; set; } = "Login";
	public string Username { get; set; } = "Username";
	public string Password { get; set; } = "Password";
	public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
	public string Interval { get; set; } = "Interval";
	public string IntervalList { get; set; } = "Get list";
	public string GetDetail { get; set; } = "Get detail";
	public string NextPage { get; set; } = "Next page";
	public string Seconds { get; set; } = "seconds";
	public string FilterBlockedUrls { get; set; } = "Blocked URLs, one per line";
	public string ResetDefault { get; set; } = "Reset to defaults";
	/// <summary>
	/// The tests expect this caption at the end of the phone-initial info label, after a fixed
	/// prefix.
	/// </summary>
	public string PhoneInitial { get; set; } = "phone initial";
}
