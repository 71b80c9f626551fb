using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Names the release that introduced a managed-object class.
    /// </summary>
    public class ManagedObjectVersionAttribute : Attribute
    {
        public ManagedObjectVersionAttribute(string version)
        {
            this.Version = version;
        }

        /// <summary>
        /// The release, as in "2.1(1a)".
        /// </summary>
        public string Version { get; private set; }
    }
}
