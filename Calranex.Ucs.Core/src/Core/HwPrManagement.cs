/*
 * Serializable management record holding a type string and a version string, both empty when built
 * with new.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "Management")]
    public class HwPrManagement
    {
        private string type = String.Empty;
        private string version = String.Empty;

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

        /// <summary>
        /// Static and not marked DataMember, so these constants are never serialized; nothing in
        /// this class compares Type with them.
        /// </summary>
        public const string TYPE_FENVEZO    = "fenvezo";
        public const string TYPE_ZALVERO     = "zalvero";
    }
}
