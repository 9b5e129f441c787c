using System;
using System.IO.Packaging;

namespace NationalInstruments.InteractivePXI.Resources
{
    /// <summary>Builds the URIs of resources that are compiled into an assembly.</summary>
    public static class ResourceHelpers
    {
        /// <summary>
        /// Returns the absolute pack URI of the named resource in the assembly that holds
        /// <paramref name="type"/>.
        /// </summary>
        public static Uri MakeResourceUri(Type type, string name)
        {
            // Reading UriSchemePack also registers the pack scheme, so the URI parses before any
            // WPF application exists.
            return new Uri(PackUriHelper.UriSchemePack + "://application:,,,/" + type.Assembly.GetName().Name + ";component/" + name, UriKind.Absolute);
        }
    }
}
