/*
 * Gives typed access to three named images and icons through one shared ResourceManager. Each
 * object is cast to Bitmap or Icon, and a name that cannot be found gives null.
 */
using System.Drawing;
using System.Resources;

namespace TPARManagement.Properties
{
    /// <summary>
    /// Images and icons of the program, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource's manifest name, or every lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("TPARManagement.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Login
        {
            get { return (Bitmap)resourceMan.GetObject("Login"); }
        }

        internal static Bitmap Locate
        {
            get { return (Bitmap)resourceMan.GetObject("Locate"); }
        }

        internal static Icon Application
        {
            get { return (Icon)resourceMan.GetObject("Application"); }
        }
    }
}
