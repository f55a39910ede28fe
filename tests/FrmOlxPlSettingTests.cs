/*
 * Drives the OLX.pl settings form against a session's settings object, checking captions, live
 * updates from the phone controls, reset, and what OK and Cancel write back. xUnit builds a new
 * class instance for each test, so every test starts from a fresh AppSettings.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests;

public class FrmOlxPlSettingTests
{
	readonly AppSession session = new AppSession("OlxPl", "OLX.pl", new AppSettings());

	/// <summary>
	/// Shows the form non-modally so its Load handler fills the controls before the test inspects
	/// them.
	/// </summary>
	FrmOlxPlSetting Open()
	{
		var form = new FrmOlxPlSetting(session);
		form.Show();
		return form;
	}

	/// <summary>
	/// Searches child controls recursively by name and takes the first match, so a missing name
	/// throws.
	/// </summary>
	static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

	/// <summary>
	/// The test uses this key for EncryptRSA and DecryptRSA so that its values match what the form
	/// reads and writes.
	/// </summary>
	static string Key => Module1.SERT("", 193114300);

	/// <summary>
	/// Runs the edit in Shown, after Load has filled the controls, then clicks the named button;
	/// ShowDialog returns that button's DialogResult once the modal loop ends.
	/// </summary>
	DialogResult EditAndClose(string button, Action<FrmOlxPlSetting> edit)
	{
		using var form = new FrmOlxPlSetting(session);
		form.Shown += (sender, e) =>
		{
			edit(form);
			Find<Button>(form, button).PerformClick();
		};
		return form.ShowDialog();
	}

	static void TypeEdits(FrmOlxPlSetting form)
	{
		Find<TextBox>(form, "Username").Text = "jan";
		Find<TextBox>(form, "Password").Text = "sekret";
		Find<TextBox>(form, "IntervalListMin").Text = "3";
		// A non-numeric value, which the OK test expects to end up stored as 5.
		Find<TextBox>(form, "IntervalDetailMax").Text = "x";
		Find<TextBox>(form, "FilterUrls").Text = "olx.pl/x";
	}

	/// <summary>
	/// Every phone-initial info text ends with this: a fixed prefix followed by the PhoneInitial
	/// caption.
	/// </summary>
	static string PhoneInitialSuffix => Module1.SERT("隼隲", 477599378) + CT.Current.PhoneInitial;

	[Fact]
	public void StartShowsCaptionsAndSettingsWithThePasswordDecrypted()
	{
		// The password is stored encrypted, so the form has to decrypt it to show "sekret".
		session.Cfg.Password = "sekret".EncryptRSA(Key);
		session.Cfg.Username = "jan";
		session.Cfg.IntervalDetailMax = 9;
		using var form = Open();
		Assert.Contains(form, App.TranslateForms);
		Assert.Equal(CT.Current.Options, form.Text);
		Assert.Equal(CT.Current.Filters, Find<TabPage>(form, "TabFilters").Text);
		Assert.Equal(CT.Current.IntervalList, Find<Label>(form, "LblIntervalList").Text);
		Assert.Equal("jan", Find<TextBox>(form, "Username").Text);
		Assert.Equal("sekret", Find<TextBox>(form, "Password").Text);
		Assert.Equal("9", Find<TextBox>(form, "IntervalDetailMax").Text);
	}

	[Fact]
	public void ChoosingThePhoneFormatStoresItAndRebuildsTheInfo()
	{
		// With no format chosen, the info shows the same text as it does for an empty filter.
		session.Cfg.PhoneFormat = "";
		using var form = Open();
		var info = Find<Label>(form, "FilterPhoneInitialInfo");
		Assert.Equal(Module1.SERT("ᗊᗗᗓᗙᖙᖙ", 533534177) + PhoneInitialSuffix, info.Text);
		// Choosing the only item stores the default format and lists the current filter in the
		// info label.
		Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
		Assert.Equal(new AppSettings().PhoneFormat, session.Cfg.PhoneFormat);
		Assert.Equal(session.Cfg.FilterPhoneInitial + Module1.SERT("踨踨", 306482768) + PhoneInitialSuffix, info.Text);
	}

	[Fact]
	public void TypingThePhoneInitialFilterCleansStoresAndListsEachPart()
	{
		using var form = Open();
		var filter = Find<TextBox>(form, "FilterPhoneInitial");
		var info = Find<Label>(form, "FilterPhoneInitialInfo");
		var separator = Module1.SERT("\uF0AD", 1810165910);
		// The leading text must be stripped, leaving "12", the separator and "34" in the box and
		// in the settings.
		filter.Text = Module1.SERT("ⓧ", 733226176) + "12" + separator + "34";
		Assert.Equal("12" + separator + "34", filter.Text);
		Assert.Equal(filter.Text, session.Cfg.FilterPhoneInitial);
		var end = Module1.SERT("踨踨", 306482768);
		// Each part is followed by the same ending, and the parts are joined by a fixed string
		// before the suffix.
		Assert.Equal("12" + end + Module1.SERT("搒搞", 2020566078) + "34" + end + PhoneInitialSuffix, info.Text);
		filter.Text = "";
		Assert.Equal("", session.Cfg.FilterPhoneInitial);
		// Clearing the filter brings back the empty-filter info text.
		Assert.Equal(Module1.SERT("ᗊᗗᗓᗙᖙᖙ", 533534177) + PhoneInitialSuffix, info.Text);
	}

	[Fact]
	public void TickingSaveOnlyHasPhoneStoresIt()
	{
		using var form = Open();
		Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
		Assert.True(session.Cfg.IsSaveOnlyHasPhone);
	}

	[Fact]
	public void ResetPutsTheDefaultsIntoTheControls()
	{
		session.Cfg.Username = "jan";
		session.Cfg.IntervalListMin = 3;
		session.Cfg.FilterUrls = "olx.pl/x";
		using var form = Open();
		Find<Button>(form, "BtnReset").PerformClick();
		Assert.Equal("", Find<TextBox>(form, "Username").Text);
		// Reset is checked through the controls: the defaults show an empty username and "1" for
		// the list minimum.
		Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
		Assert.Equal(new AppSettings().FilterUrls, Find<TextBox>(form, "FilterUrls").Text);
	}

	[Fact]
	public void OkWritesTheEditsBackWithThePasswordEncrypted()
	{
		Assert.Equal(DialogResult.OK, EditAndClose("btnOK", TypeEdits));
		Assert.Equal("jan", session.Cfg.Username);
		// OK stores the password encrypted, so the stored value differs from the typed text but
		// decrypts back to it.
		Assert.NotEqual("sekret", session.Cfg.Password);
		Assert.Equal("sekret", session.Cfg.Password.DecryptRSA(Key));
		Assert.Equal(3, session.Cfg.IntervalListMin);
		Assert.Equal(5, session.Cfg.IntervalDetailMax);
		Assert.Equal("olx.pl/x", session.Cfg.FilterUrls);
	}

	[Fact]
	public void CancelWritesNothingBack()
	{
		// The settings are compared as serialized JSON, so any field that Cancel changed makes the
		// test fail.
		var before = JsonConvert.SerializeObject(session.Cfg);
		Assert.Equal(DialogResult.Cancel, EditAndClose("btnCancel", TypeEdits));
		Assert.Equal(before, JsonConvert.SerializeObject(session.Cfg));
	}

	[Fact]
	public void ResetThenOkStoresTheDefaults()
	{
		session.Cfg.Password = "sekret".EncryptRSA(Key);
		session.Cfg.Username = "jan";
		session.Cfg.IntervalNextPageMax = 9;
		session.Cfg.FilterUrls = "olx.pl/x";
		session.Cfg.IsSaveOnlyHasPhone = true;
		EditAndClose("btnOK", form => Find<Button>(form, "BtnReset").PerformClick());
		// Every serialized setting must match a fresh AppSettings, so each value set above, the
		// encrypted password included, has to return to its default.
		Assert.Equal(JsonConvert.SerializeObject(new AppSettings()), JsonConvert.SerializeObject(session.Cfg));
	}
}
