/*
 * Loads settings from the JSON file named by the first argument, or uses defaults, then shows the
 * settings dialog on a session built from them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;

static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		var path = args.Length > 0 ? args[0] : null;
		var cfg = path != null && File.Exists(path) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(path)) : new AppSettings();
		var session = new AppSession("OlxPl", "OLX.pl", cfg);
		// The settings are written back only on OK with a path given, so Cancel leaves the file as
		// it was; OK with a path to a missing file creates that file.
		if (new FrmOlxPlSetting(session).ShowDialog() == DialogResult.OK && path != null) File.WriteAllText(path, JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
	}
}
