// A stand-in for the host shell framework: it starts the program's feature set in one plain
// window. The real shell's menus, composition of parts, tool windows, licensing, projects and
// devices are not part of it.
using System.Windows;
using NationalInstruments.PlatformFramework;

namespace NationalInstruments.Shell
{
    public static class ShellApplication
    {
        /// <summary>
        /// Creates the feature set, initializes it and runs its main window until it is closed.
        /// The command line is not parsed.
        /// </summary>
        public static void RunStandalone(StartupInfo startupInfo, string commandLine)
        {
            IApplicationFeatureSet featureSet = startupInfo.CreateFeatureSet();
            var application = new Application();
            featureSet.InitializeApplication(new PlatformApplication(application));
            featureSet.InitializePreferences(new PreferencesManager());

            var window = new Window
            {
                Title = featureSet.ApplicationDisplayName,
                Icon = featureSet.ApplicationIcon?.Image,
                Resources = featureSet.GetApplicationResources(),
                Content = featureSet.GetApplicationString("NI_PlatformFramework_NoDocumentsText"),
            };
            featureSet.InitializeApplicationWindow(new PlatformVisual(window));
            featureSet.CreateApplicationContent(new CommandContentBuilder());
            application.Run(window);
        }
    }
}
