/*
 * Keeps a process-wide list of forms to translate and prints debug messages to the console as
 * "[category] message".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
	public static List<Form> TranslateForms { get; } = new List<Form>();

	public static void Debug(string message, string category)
	{
		Console.WriteLine("[" + category + "] " + message);
	}
}
