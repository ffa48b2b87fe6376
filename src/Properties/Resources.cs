/*
 * Provides a lazily created ResourceManager that reads the
 * "DRADELIN.Integration.Properties.Resources" resource set embedded in this assembly, and a static
 * culture field that callers can read or set.
 */
namespace DRADELIN.Integration.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Holds whatever culture the Culture setter last received, and stays null until it is set.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on first access and then reused from the static field
                // for every later call.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's manifest name, or lookups
                    // through this manager will not find the resources.
                    ResourceManager manager = new ResourceManager("DRADELIN.Integration.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
