using System;
using System.Windows.Forms;

namespace Obsalin;

static class Program
{
	[STAThread]
	static void Main()
	{
		var session = new AppSession("OlxPl", "OLX.pl", new AppSettings());
		Application.Run(new FrmOlxPlSetting(session));
	}
}
