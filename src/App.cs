/*
 * Starts the standalone shell application: it shows a splash screen, builds one argument string
 * from the whole process command line, adds a preferred device when an argument carries the device
 * token, and then passes that string with a new StandaloneApplicationStartupInfo to
 * ShellApplication.RunStandalone.
 */
using System;
using System.Windows;
using NationalInstruments.Shell;

namespace NationalInstruments.InteractivePXI
{
    /// <summary>Main entry point into the application.</summary>
#pragma warning disable HAA0104 // "Warns about major performance issues" used to bypass this warning in generated code
    public static class App
    {
        /// <summary>
        /// Matched case-insensitively anywhere inside an argument, so both "device:X" and
        /// "/DEVICE:X" count.
        /// </summary>
        private const string DeviceToken = "device:";

        [STAThread]
        private static void Main(string[] args)
        {
            //Splash Screen that does not cause hang during loading
            SplashScreen splashScreen = new SplashScreen("resources/images/SplashScreenImage.png");
            // Auto-close is on, so the splash closes once the application has loaded, and it stays
            // topmost until then.
            splashScreen.Show(true, true);

            // The full command line, executable path included, follows the flag, so the raw args
            // are passed on as well.
            string app_args = "-initializeNewProject " + System.Environment.CommandLine;

            string preferredDevice = GetPreferredDevice(args);
            // Empty means no argument held the token, or the first one that did held nothing after
            // it.
            if (preferredDevice != string.Empty)
            {
                app_args = app_args + " -preferredDevice " + preferredDevice;
            }
            ShellApplication.RunStandalone(new StandaloneApplicationStartupInfo(), app_args);
        }

        private static string GetPreferredDevice(string[] args)
        {
            string preferredDevice = string.Empty;
            foreach (string argument in args)
            {
                // For "--Device:PXI1Slot2" the index is 2, and the substring from 2 + 7 gives
                // "PXI1Slot2"; the break makes the first match win.
                int i = argument.IndexOf(DeviceToken, StringComparison.OrdinalIgnoreCase);
                if (i != -1)
                {
                    preferredDevice = argument.Substring(i + DeviceToken.Length);
                    break;
                }
            }
            return preferredDevice;
        }
    }
#pragma warning restore HAA0104 // "Warns about major performance issues" used to bypass this warning in generated code   
}
