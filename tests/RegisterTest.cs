using System;
using System.IO;

class RegisterTest
{
	static int Main()
	{
		TextWriter console = Console.Out;
		StringWriter shown = new StringWriter();
		Console.SetOut(shown);
		RaveBDSReg.RaveBDSServices.IDERegister();
		Console.SetOut(console);
		Console.Write(shown);
		// About box: title, description, size, unregistered, licence status, edition; then the splash screen's entry
		string[] f = shown.ToString().Split('\t');
		string title = f[0].Replace("About box: ", "");
		int failed = (f[0] != title && f[1].StartsWith(title) && f[2] == "48x48" && f[3] == "False" && f[4] == "Licensed" ? 0 : 1)
			+ (f[5].EndsWith("Splash screen: " + title) && f[6] == "24x24" ? 0 : 1);
		Console.WriteLine("{0} passed, {1} failed", 2 - failed, failed);
		return failed;
	}
}
