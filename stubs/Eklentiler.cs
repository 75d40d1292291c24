// Stand-ins for two outside plug-ins: GoogleAnalytics (LogScreen prints the screen's name; nothing is sent) and
// UniClipboard (the text is kept and printed; there is no system clipboard).
using System;

public class GoogleAnalytics
{
	public static GoogleAnalytics instance = new GoogleAnalytics();
	public void LogScreen(string title) { Console.WriteLine("Analytics: " + title); }
}

public static class UniClipboard
{
	static string metin = string.Empty;
	public static void SetText(string str) { metin = str; Console.WriteLine("Pano: " + str); }
	public static string GetText() { return metin; }
}
