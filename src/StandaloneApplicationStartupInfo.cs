/*
 * Describes this standalone application to the shell framework: its identifier and support level,
 * the folders searched for components, and the factories for its feature set and licensing
 * provider. App.Main passes an instance to ShellApplication.RunStandalone.
 */
using System.ComponentModel.Composition.Primitives;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.PlatformFramework;
using NationalInstruments.Shell;
using System.Linq;

namespace NationalInstruments.InteractivePXI
{
    /// <summary>Application component for this standalone application</summary>
    public class StandaloneApplicationStartupInfo : StartupInfo
    {
        /// <summary>
        /// Passed to the base constructor as the application's identifier.
        /// </summary>
        private const string ApplicationIdentifier = "RFmx SFP";

        public StandaloneApplicationStartupInfo()
            : base(CodeReadiness.FullySupported, ApplicationIdentifier, null)
        { }

        public override System.Collections.Generic.IEnumerable<ComponentLocation> ComponentPaths
        {
            get
            {
                // The folder "Addons" is resolved relative to this assembly and searched after all
                // base component paths.
                ComponentLocation location = ComponentLocation.BuildLocation(this.GetType().Assembly, "Addons");
                return base.ComponentPaths.Concat(location.ToEnumerable());
            }
        }

        public override IApplicationFeatureSet CreateFeatureSet()
        {
            // The feature set gets this startup info so it can read the same settings.
            return new StandaloneApplicationFeatureSet(this);
        }

        public override NationalInstruments.Licensing.ILicensingProvider CreateLicensingProvider()
        {
            return new NationalInstruments.Licensing.PermissiveLicensingProvider();
        }
    }
}
