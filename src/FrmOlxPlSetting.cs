/*
 * A settings dialog that loads the session's configuration into its controls, writes a few choices
 * back to Session.Cfg as soon as they change, and copies the remaining fields only when the dialog
 * closes with OK. SetCfg fills every control from an AppSettings object, both on Load and when
 * Reset supplies a fresh default instance. SdhInit stays false until the first SetCfg in Load
 * finishes, so change handlers raised while controls are filled do not rebuild the phone-prefix
 * preview early. TranslateForm sets captions from CT.Current, and the constructor registers the
 * form in App.TranslateForms.
 */
using Newtonsoft.Json;
using Obsalin;
using Obsalin.OlxPl;
using System;

namespace Obsalin
{
	public partial class FrmOlxPlSetting : Sunny.UI.UIEditForm
	{
		AppSession Session;
		/// <summary>
		/// Set only after Load has filled the controls; until then the phone handlers skip
		/// SetFilterPhoneInitial.
		/// </summary>
		bool SdhInit = false;

		private System.ComponentModel.IContainer components = null;

		private Sunny.UI.UITabControl Tab1;
		private System.Windows.Forms.TabPage TabOptions;
		private System.Windows.Forms.TabPage TabFilters;
		private Sunny.UI.UITextBox FilterUrls;
		private Sunny.UI.UILabel LblFilterUrls;
		private Sunny.UI.UILabel LblSecond1;
		private Sunny.UI.UITextBox IntervalListMin;
		private Sunny.UI.UILabel LblIntervalList;
		private Sunny.UI.UILabel LblDash1;
		private Sunny.UI.UITextBox IntervalListMax;
		private Sunny.UI.UILabel LblDash2;
		private Sunny.UI.UITextBox IntervalNextPageMax;
		private Sunny.UI.UILabel LblSecond2;
		private Sunny.UI.UITextBox IntervalNextPageMin;
		private Sunny.UI.UILabel LblIntervalNextPage;
		private Sunny.UI.UILabel LblDash3;
		private Sunny.UI.UITextBox IntervalDetailMax;
		private Sunny.UI.UILabel LblSecond3;
		private Sunny.UI.UITextBox IntervalDetailMin;
		private Sunny.UI.UILabel LblIntervalDetail;
		private Sunny.UI.UISymbolButton BtnReset;
		private Sunny.UI.UITextBox Password;
		private Sunny.UI.UILabel LblPassword;
		private Sunny.UI.UITextBox Username;
		private Sunny.UI.UILabel LblUsername;
		private Sunny.UI.UILabel LblLogin;
		private Sunny.UI.UILabel LblInterval;
		private Sunny.UI.UILabel LblOptions;
		private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
		private Sunny.UI.UILabel FilterPhoneInitialInfo;
		private Sunny.UI.UITextBox FilterPhoneInitial;
		private Sunny.UI.UILabel LblPhoneFormat;
		private Sunny.UI.UILabel LblFilterPhoneInitial;
		private Sunny.UI.UIComboBox PhoneFormat;

		public FrmOlxPlSetting(AppSession session)
		{
			InitializeComponent();

			Session = session;

			TabOptions.BackColor = this.BackColor;
			TabFilters.BackColor = this.BackColor;

			App.TranslateForms.Add(this);
			TranslateForm();
		}

		void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Written at once rather than on OK, so it persists even if the dialog is later
			// cancelled.
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit) SetFilterPhoneInitial();
		}

		void FrmOlxPlSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			SdhInit = true;
			SetFilterPhoneInitial();
		}

		void BtnReset_Click(object sender, EventArgs e)
		{
			// Only the controls are refilled, but the phone-format, phone-only and prefix handlers
			// push their new values into Session.Cfg right away, while the other fields wait for
			// OK.
			SetCfg(new AppSettings());
		}

		void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}

		void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit) SetFilterPhoneInitial();
		}

		void FrmOlxPlSetting_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Any close other than OK keeps only the values the change handlers already wrote.
			if (DialogResult != System.Windows.Forms.DialogResult.OK) return;
			var cfg = Session.Cfg;
			cfg.Username = Username.Text;
			// An empty box stores an empty string; otherwise the text goes through EncryptRSA,
			// which SetCfg reverses with DecryptRSA.
			cfg.Password = string.IsNullOrEmpty(Password.Text) ? "" : Password.Text.EncryptRSA(Module1.SERT("", 193114300));
			// Text that does not parse keeps the previous value: "abc" with a stored 5 leaves 5,
			// "12" gives 12.
			cfg.IntervalListMin = ToInt(IntervalListMin, cfg.IntervalListMin);
			cfg.IntervalListMax = ToInt(IntervalListMax, cfg.IntervalListMax);
			cfg.IntervalNextPageMin = ToInt(IntervalNextPageMin, cfg.IntervalNextPageMin);
			cfg.IntervalNextPageMax = ToInt(IntervalNextPageMax, cfg.IntervalNextPageMax);
			cfg.IntervalDetailMin = ToInt(IntervalDetailMin, cfg.IntervalDetailMin);
			cfg.IntervalDetailMax = ToInt(IntervalDetailMax, cfg.IntervalDetailMax);
			cfg.FilterUrls = FilterUrls.Text;
		}

		static int ToInt(Sunny.UI.UITextBox box, int value)
		{
			return int.TryParse(box.Text, out var n) ? n : value;
		}

		public void SetCfg(AppSettings cfg)
		{
			Username.Text = cfg.Username;
			// Cleared first so an empty stored password leaves the box blank instead of keeping
			// earlier text.
			Password.Text = "";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

			// FindStringExact returns -1 when no item matches, which clears the selection.
			PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

			if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("", 193114300));
			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
			FilterUrls.Text = cfg.FilterUrls;
		}

		public void TranslateForm()
		{
			var cfg = CT.Current;

			Text = cfg.Options;

			TabOptions.Text = cfg.Options;
			TabFilters.Text = cfg.Filters;

			LblLogin.Text = cfg.Login;
			LblUsername.Text = cfg.Username;
			LblPassword.Text = cfg.Password;

			LblOptions.Text = cfg.Options;
			IsSaveOnlyHasPhone.Text = cfg.IsSaveOnlyHasPhone;
			LblInterval.Text = cfg.Interval;
			LblIntervalList.Text = cfg.IntervalList;
			LblIntervalNextPage.Text = cfg.NextPage;
			LblIntervalDetail.Text = cfg.GetDetail;
			LblSecond1.Text = cfg.Seconds;
			LblSecond2.Text = cfg.Seconds;
			LblSecond3.Text = cfg.Seconds;

			LblFilterUrls.Text = cfg.FilterBlockedUrls;
			BtnReset.Text = cfg.ResetDefault;
		}

		public void SetFilterPhoneInitial()
		{
			// Default preview text, kept when the format or the prefix text is empty or when an
			// exception occurs.
			string fpi = Module1.SERT("ᗊᗗᗓᗙᖙᖙ", 533534177);
			try
			{
				// The cleaned text is saved to Session.Cfg whether or not a preview can be built.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("ⓧ", 733226176), "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

				if (string.IsNullOrEmpty(PhoneFormat.Text) == false && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
				{
					// s is the part of the selected phone format between two markers; it goes
					// before each prefix in the preview.
					var s = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("츑", 171888185), Module1.SERT("\uDE00", 112516649));
					if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
					{
						// Each separated piece of the prefix text becomes s plus the piece plus a
						// fixed suffix, and the results are joined into one preview string.
						var arr = FilterPhoneInitial.Text.Split(Module1.SERT("\uF0AD", 1810165910), StringSplitOptions.None);
						var arrNew = new System.Collections.Generic.List<string>();
						foreach (var value in arr)
						{
							arrNew.Add(s + value + Module1.SERT("踨踨", 306482768));
						}
						fpi = string.Join(Module1.SERT("搒搞", 2020566078), arrNew);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged; the preview falls back to whatever fpi holds.
				App.Debug(Module1.SERT("", 418988365) + ex.Message, Module1.SERT("۬ۛۛۆۛ", 470419113));
			}
			// The PhoneInitial caption is appended in every case, including after an error.
			FilterPhoneInitialInfo.Text = fpi + Module1.SERT("隼隲", 477599378) + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
