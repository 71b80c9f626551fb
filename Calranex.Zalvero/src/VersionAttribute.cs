using System;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Tags a managed-object class with the firmware version that introduced it, in the form
    /// major.minor(build).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class VersionAttribute : Attribute
    {
        public VersionAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; private set; }
    }
}
