// A stand-in for the host shell framework: what an application hands the shell at start.
using System.Collections.Generic;
using System.Reflection;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.PlatformFramework;

namespace NationalInstruments.Shell
{
    public abstract class StartupInfo
    {
        /// <summary>The stand-in keeps none of its arguments.</summary>
        protected StartupInfo(CodeReadiness readiness, string identifier, object options)
        {
        }

        /// <summary>The folders that components are loaded from: the host's own folder.</summary>
        public virtual IEnumerable<ComponentLocation> ComponentPaths
        {
            get { return ComponentLocation.BuildLocation(typeof(StartupInfo).Assembly, string.Empty).ToEnumerable(); }
        }

        public abstract IApplicationFeatureSet CreateFeatureSet();

        public abstract Licensing.ILicensingProvider CreateLicensingProvider();
    }
}

namespace NationalInstruments.Composition
{
    /// <summary>A folder that components are loaded from.</summary>
    public sealed class ComponentLocation
    {
        private ComponentLocation(string path)
        {
            Path = path;
        }

        /// <summary>The full path of the folder.</summary>
        public string Path { get; }

        /// <summary>The folder with the given name beside the assembly.</summary>
        public static ComponentLocation BuildLocation(Assembly assembly, string folder)
        {
            return new ComponentLocation(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(assembly.Location), folder));
        }
    }

    public enum FilterResult
    {
        Include,
        Exclude,
    }
}

namespace NationalInstruments.Core
{
    /// <summary>How mature code is: a lower value is more mature.</summary>
    public enum CodeReadiness
    {
        FullySupported,
        Internal,
        FinalRelease,
    }

    public static class EnumerableExtensions
    {
        /// <summary>The item as a sequence of one.</summary>
        public static IEnumerable<T> ToEnumerable<T>(this T item)
        {
            yield return item;
        }
    }

    public static class StringUtilities
    {
        /// <summary>A file dialog filter, such as "Text (*.txt)|*.txt".</summary>
        public static string MakeFileNameFilter(string description, string extension)
        {
            return description + " (*" + extension + ")|*" + extension;
        }
    }
}

namespace NationalInstruments.Licensing
{
    public interface ILicensingProvider
    {
    }

    /// <summary>Grants what is asked of it; the stand-in shell asks it nothing.</summary>
    public class PermissiveLicensingProvider : ILicensingProvider
    {
    }
}
