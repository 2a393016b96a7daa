/*
 * Builds one ResourceMapping in the static constructor from the executing assembly's
 * Windowsapplication3.Properties.Resources type and keeps it in a private static field.
 */
using System.Reflection;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace Windowsapplication3 {
    internal static partial class Resource {
        // Internal resource mapping
        private static ResourceMapping mapping;
        // Initialize resource mapping
        static Resource() {
            mapping = new ResourceMapping(Assembly.GetExecutingAssembly().GetType("Windowsapplication3.Properties.Resources", false));
        }
    }
}
