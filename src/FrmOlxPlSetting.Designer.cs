using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
	partial class FrmOlxPlSetting
	{
		private void InitializeComponent()
		{
			T Add<T>(Control parent, T control, string name, int x, int y, int width, int height = 23) where T : Control
			{
				control.Name = name;
				control.SetBounds(x, y, width, height);
				parent.Controls.Add(control);
				return control;
			}

			SuspendLayout();
			ClientSize = new System.Drawing.Size(500, 440);
			Name = "FrmOlxPlSetting";
			Tab1 = Add(this, new UITabControl(), "Tab1", 0, 0, 500, 395);
			TabOptions = Add(Tab1, new TabPage(), "TabOptions", 0, 0, 0, 0);
			TabFilters = Add(Tab1, new TabPage(), "TabFilters", 0, 0, 0, 0);

			LblLogin = Add(TabOptions, new UILabel(), "LblLogin", 10, 10, 200);
			LblUsername = Add(TabOptions, new UILabel(), "LblUsername", 20, 38, 100);
			Username = Add(TabOptions, new UITextBox(), "Username", 130, 38, 220);
			LblPassword = Add(TabOptions, new UILabel(), "LblPassword", 20, 66, 100);
			Password = Add(TabOptions, new UITextBox { PasswordChar = '*' }, "Password", 130, 66, 220);

			LblOptions = Add(TabOptions, new UILabel(), "LblOptions", 10, 100, 200);
			IsSaveOnlyHasPhone = Add(TabOptions, new UICheckBox(), "IsSaveOnlyHasPhone", 20, 128, 400);
			LblPhoneFormat = Add(TabOptions, new UILabel { Text = "Phone format" }, "LblPhoneFormat", 20, 156, 100);
			PhoneFormat = Add(TabOptions, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "PhoneFormat", 130, 156, 220);
			PhoneFormat.Items.Add(new AppSettings().PhoneFormat);
			LblFilterPhoneInitial = Add(TabOptions, new UILabel { Text = "Phone initial" }, "LblFilterPhoneInitial", 20, 184, 100);
			FilterPhoneInitial = Add(TabOptions, new UITextBox(), "FilterPhoneInitial", 130, 184, 220);
			FilterPhoneInitialInfo = Add(TabOptions, new UILabel(), "FilterPhoneInitialInfo", 130, 210, 350);

			LblInterval = Add(TabOptions, new UILabel(), "LblInterval", 10, 244, 200);
			LblIntervalList = Add(TabOptions, new UILabel(), "LblIntervalList", 20, 272, 100);
			IntervalListMin = Add(TabOptions, new UITextBox(), "IntervalListMin", 130, 272, 50);
			LblDash1 = Add(TabOptions, new UILabel { Text = "-" }, "LblDash1", 185, 272, 15);
			IntervalListMax = Add(TabOptions, new UITextBox(), "IntervalListMax", 205, 272, 50);
			LblSecond1 = Add(TabOptions, new UILabel(), "LblSecond1", 260, 272, 100);
			LblIntervalNextPage = Add(TabOptions, new UILabel(), "LblIntervalNextPage", 20, 300, 100);
			IntervalNextPageMin = Add(TabOptions, new UITextBox(), "IntervalNextPageMin", 130, 300, 50);
			LblDash2 = Add(TabOptions, new UILabel { Text = "-" }, "LblDash2", 185, 300, 15);
			IntervalNextPageMax = Add(TabOptions, new UITextBox(), "IntervalNextPageMax", 205, 300, 50);
			LblSecond2 = Add(TabOptions, new UILabel(), "LblSecond2", 260, 300, 100);
			LblIntervalDetail = Add(TabOptions, new UILabel(), "LblIntervalDetail", 20, 328, 100);
			IntervalDetailMin = Add(TabOptions, new UITextBox(), "IntervalDetailMin", 130, 328, 50);
			LblDash3 = Add(TabOptions, new UILabel { Text = "-" }, "LblDash3", 185, 328, 15);
			IntervalDetailMax = Add(TabOptions, new UITextBox(), "IntervalDetailMax", 205, 328, 50);
			LblSecond3 = Add(TabOptions, new UILabel(), "LblSecond3", 260, 328, 100);

			LblFilterUrls = Add(TabFilters, new UILabel(), "LblFilterUrls", 10, 10, 400);
			FilterUrls = Add(TabFilters, new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, "FilterUrls", 10, 38, 470, 320);

			BtnReset = Add(this, new UISymbolButton { Anchor = AnchorStyles.Bottom | AnchorStyles.Left }, "BtnReset", 8, 404, 150, 28);

			Load += FrmOlxPlSetting_Load;
			FormClosed += FrmOlxPlSetting_FormClosed;
			PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
			BtnReset.Click += BtnReset_Click;
			IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
			FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
			ResumeLayout(false);
		}
	}
}
