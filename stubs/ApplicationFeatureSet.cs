// A stand-in for the host shell framework: the feature set through which an application shapes
// the shell, and the types that its members name.
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using System.Windows;
using System.Windows.Media;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.FeatureToggles;
using NationalInstruments.ProjectExplorer;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel.Envoys;

namespace NationalInstruments.PlatformFramework
{
    /// <summary>What the shell asks of an application's feature set.</summary>
    public interface IApplicationFeatureSet
    {
        string ApplicationDisplayName { get; }

        PlatformImage ApplicationIcon { get; }

        string GetApplicationString(string identifier);

        ResourceDictionary GetApplicationResources();

        void InitializeApplication(PlatformApplication app);

        void InitializePreferences(IPreferencesManager preferences);

        void InitializeApplicationWindow(PlatformVisual rootWindow);

        void CreateApplicationContent(ICommandPresentationContext context);
    }

    /// <summary>
    /// The base of an application's feature set. Its filters include every part, its hooks do
    /// nothing and it holds no strings of its own.
    /// </summary>
    public abstract class ApplicationFeatureSet : IApplicationFeatureSet
    {
        protected ApplicationFeatureSet(StartupInfo startupInfo)
        {
        }

        public abstract bool SingleProjectOnly { get; }

        public abstract string ApplicationDisplayName { get; }

        public abstract PlatformImage ApplicationIcon { get; }

        public abstract IEnumerable<ICommandEx> CommandsToRemove { get; }

        public abstract bool UsesSingleDirectoryProjects { get; }

        public abstract bool EnableProjectSupport { get; }

        public abstract string ProjectFileNamePattern { get; }

        public abstract string ProjectExtension { get; }

        public virtual string GetApplicationString(string identifier)
        {
            return null;
        }

        public virtual FilterResult FilterExport(ComposablePartDefinition part, string exportIdentifier)
        {
            return FilterResult.Include;
        }

        public virtual FilterResult FilterLicensedExport(ComposablePartDefinition part, IEnumerable<string> licenseIdentifiers)
        {
            return FilterResult.Include;
        }

        public virtual void InitializeApplicationWindow(PlatformVisual rootWindow)
        {
        }

        public abstract bool AllowToolWindow(IToolWindowTypeInfo toolWindowInfo);

        public abstract ResourceDictionary GetApplicationResources();

        public abstract ProjectSaveFormat GetProjectSaveFormats(IStorageTypeInfo storageTypeInfo);

        public virtual void CreateApplicationContent(ICommandPresentationContext context)
        {
        }

        public virtual void InitializeApplication(PlatformApplication app)
        {
        }

        public virtual void InitializePreferences(IPreferencesManager preferences)
        {
        }

        public abstract void FilterFeatureToggleMetadata(FilterableFeatureToggleMetadata metadata);
    }

    /// <summary>An image that the shell shows, such as the application's icon.</summary>
    public sealed class PlatformImage
    {
        private PlatformImage(ImageSource image)
        {
            Image = image;
        }

        public ImageSource Image { get; }

        /// <summary>No image gives no platform image.</summary>
        public static implicit operator PlatformImage(ImageSource image)
        {
            return image == null ? null : new PlatformImage(image);
        }
    }

    /// <summary>A visual of the shell, such as its main window.</summary>
    public sealed class PlatformVisual
    {
        public PlatformVisual(Visual visual)
        {
            Visual = visual;
        }

        public Visual Visual { get; }
    }

    /// <summary>The running application.</summary>
    public sealed class PlatformApplication
    {
        public PlatformApplication(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
    }

    public interface IPreferencesManager
    {
    }

    /// <summary>The stand-in's preferences: <see cref="PreferencesHelper"/> holds their values.</summary>
    internal sealed class PreferencesManager : IPreferencesManager
    {
    }

    /// <summary>Preferences kept for the run; the stand-in stores nothing on disk.</summary>
    public static class PreferencesHelper
    {
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        /// <summary>The value set under the name, or the default when none is.</summary>
        public static T GetPreference<T>(object scope, string name, T defaultValue)
        {
            return Values.TryGetValue(name, out object value) ? (T)value : defaultValue;
        }

        public static void SetPreference<T>(object scope, string name, T value)
        {
            Values[name] = value;
        }
    }

    /// <summary>The shell's look.</summary>
    public static class Theme
    {
        /// <summary>The shell's default resources: the stand-in has none.</summary>
        public static ResourceDictionary GetThemeResources()
        {
            return new ResourceDictionary();
        }
    }
}

namespace NationalInstruments.Shell
{
    public interface IToolWindowTypeInfo
    {
    }
}

namespace NationalInstruments.SourceModel.Envoys
{
    public interface IStorageTypeInfo
    {
    }
}

namespace NationalInstruments.ProjectExplorer
{
    public enum ProjectSaveFormat
    {
        Binary,
    }
}

namespace NationalInstruments.FeatureToggles
{
    /// <summary>A feature toggle's readiness levels, which an application may change.</summary>
    public class FilterableFeatureToggleMetadata
    {
        public string FeatureName { get; set; }

        public CodeReadiness UserVisibleAtReadiness { get; set; }

        public CodeReadiness EnabledAtReadiness { get; set; }
    }
}

namespace NationalInstruments.UsageDataLogging
{
    public enum UsageDataLoggingMechanism
    {
        RandomizedPrompt,
    }

    public interface IUsageDataLoggingClient
    {
        UsageDataLoggingMechanism UsageDataLoggingMechanism { get; }

        bool SupportsLicenseCompliance { get; }

        bool SupportsUserFeedback { get; }

        string LicenseComplianceClientName { get; }
    }
}

namespace NationalInstruments.Compiler
{
    public static class CompilerService
    {
        public static bool DisableCompiledCodeCacheServiceDatabase { get; set; }
    }
}
