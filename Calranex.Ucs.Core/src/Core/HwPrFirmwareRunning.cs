/*
 * Serializable record with the contract name FirmwareRunning, holding four strings kept exactly as
 * assigned, with no parsing or comparison of versions.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// The firmware running on a component; the BIOS, board controller, Garvilia, disk and flex flash
    /// records hold it.
    /// </summary>
    [DataContractAttribute(Name = "FirmwareRunning")]
    public class HwPrFirmwareRunning
    {
        /// <summary>
        /// Each starts empty when built with new. DataContractSerializer does not run field
        /// initializers, so a member absent from the input comes back null.
        /// </summary>
        private string deployment = String.Empty;
        private string packageVersion = String.Empty;
        private string type = String.Empty;
        private string version = String.Empty;

        [DataMember]
        public string Deployment
        {
            set { this.deployment = value; }
            get { return this.deployment; }
        }
        [DataMember]
        public string PackageVersion
        {
            set { this.packageVersion = value; }
            get { return this.packageVersion; }
        }
        [DataMember]
        public string Type
        {
            set { this.type = value; }
            get { return this.type; }
        }
        [DataMember]
        public string Version
        {
            set { this.version = value; }
            get { return this.version; }
        }
    }
}
