// Stand-in for the IDE's Borland.Studio.ToolsAPI: the IDE does not run here, so its services print what a plug-in adds.
using System;
using System.Drawing;

namespace Borland.Studio.ToolsAPI
{
	public interface IOTAAboutBoxService
	{
		void AddPluginInfo(string title, string description, IntPtr image, bool unregistered, string licenceStatus, string edition);
	}

	public interface IOTASplashScreenService
	{
		void AddPluginBitmap(string caption, IntPtr image, bool unregistered, string licenceStatus, string edition);
	}

	public class BorlandIDE : IOTAAboutBoxService, IOTASplashScreenService
	{
		static BorlandIDE ide = new BorlandIDE();

		public static object GetService(Type type)
		{
			return type.IsInstanceOfType(ide) ? ide : null;
		}

		public void AddPluginInfo(string title, string description, IntPtr image, bool unregistered, string licenceStatus, string edition)
		{
			Show("About box", title + "\t" + description, image, unregistered, licenceStatus, edition);
		}

		public void AddPluginBitmap(string caption, IntPtr image, bool unregistered, string licenceStatus, string edition)
		{
			Show("Splash screen", caption, image, unregistered, licenceStatus, edition);
		}

		static void Show(string where, string text, IntPtr image, bool unregistered, string licenceStatus, string edition)
		{
			Bitmap bitmap = Image.FromHbitmap(image);
			Console.WriteLine("{0}: {1}\t{2}x{3}\t{4}\t{5}\t{6}", where, text, bitmap.Width, bitmap.Height, unregistered, licenceStatus, edition);
		}
	}
}
