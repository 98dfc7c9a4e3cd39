using System;
using System.Drawing;
using System.Reflection;
using Borland.Studio.ToolsAPI;

namespace RaveBDSReg
{
	public class RaveBDSServices
	{
		public static void IDERegister()
		{
			Bitmap raveBitmap = (Bitmap)Image.FromStream(
				Assembly.GetExecutingAssembly().GetManifestResourceStream("RaveBDSReg.Resources.Taldara.Rave.Logo48.bmp"));
			// MakeTransparent with no color takes the bitmap's lower-left pixel as the transparent
			// color, so that corner of the logo must hold the background color.
			raveBitmap.MakeTransparent();
			// retrieve the "About" service from the IDE
			IOTAAboutBoxService about;

			// The cast throws if the IDE returns a service that is not IOTAAboutBoxService.
			about = (IOTAAboutBoxService)BorlandIDE.GetService(typeof(IOTAAboutBoxService));
			about.AddPluginInfo("Rave Reports BE for Delphi", 
				"Rave Reports BE for Delphi" +
				Environment.NewLine +
				"Copyright (c) 1995-2004 by Taldara Designs" +
				Environment.NewLine +
				"http://www.taldara.com",
				raveBitmap.GetHbitmap(),  
				false, 
				"Licensed", 
				"Borland Edition (BE)"
				);
			raveBitmap.Dispose();
			
			// load the image used for the 24x24 icon in the splash screen

			raveBitmap = (Bitmap)Image.FromStream(
				Assembly.GetExecutingAssembly().GetManifestResourceStream("RaveBDSReg.Resources.Taldara.Rave.Logo24.bmp"));
			// The 24x24 image needs its own transparency pass, because the pass above
			// changes the first bitmap only.
			raveBitmap.MakeTransparent();

			// retrieve the "Splash Screen" service from the IDE
			IOTASplashScreenService splashService;
			splashService = (
				IOTASplashScreenService)BorlandIDE.GetService(typeof(IOTASplashScreenService));
			// add "Rave Reports BE for Delphi" information and bitmap pointer to the splash screen
			splashService.AddPluginBitmap("Rave Reports BE for Delphi", raveBitmap.GetHbitmap(),
				false, 
				"", 
				"");
			raveBitmap.Dispose();
		}

	}
}
