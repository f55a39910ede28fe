// Stand-in for Module1.SERT, which hides the program's own strings: it hands back the text it is given, unchanged.
namespace Obsalin;

public static class Module1
{
	public static string SERT(string text, int key) => text;
}
