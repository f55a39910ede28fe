// Stand-in for Sunny.UI's UIEditForm: a Form with an OK and a Cancel button at its bottom right.
using System.Windows.Forms;

namespace Sunny.UI;

public class UIEditForm : Form
{
	readonly Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
	readonly Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

	public UIEditForm()
	{
		Controls.AddRange(new Control[] { ok, cancel });
		AcceptButton = ok;
		CancelButton = cancel;
	}

	protected override void OnLayout(LayoutEventArgs e)
	{
		base.OnLayout(e);
		cancel.SetBounds(ClientSize.Width - 88, ClientSize.Height - 34, 80, 28);
		ok.SetBounds(ClientSize.Width - 176, ClientSize.Height - 34, 80, 28);
	}
}
