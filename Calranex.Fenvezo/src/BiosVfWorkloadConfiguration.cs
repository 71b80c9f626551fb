/*
 * Represents a workload-configuration BIOS setting as a managed object: static metadata describes
 * each property's type, access and allowed values, and fields hold values read from or written to
 * XML. The setters of writable properties set bits in dirtyMask0, and WriteXml reads those bits in
 * Dirty mode, so only changed attributes are emitted. LoadFromXml fills the fields straight from
 * attributes, keeps unknown or unparseable attributes in xtraProperty, and then builds child
 * objects from nested elements through ClassFactory. In WriteXml, the All option adds the
 * read-only attributes propAcl, sacl and supportedByDefault, which any other option omits.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// BiosVfWorkloadConfiguration meta class.
    /// It is configured to choose workload configurations.
    /// </summary>
    public class BiosVfWorkloadConfiguration : FenvezoManagedObject
    {


        /// <summary>
        /// Allowed values for supportedByDefault, listed in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// Allowed values for vpWorkloadConfiguration, listed in VpWorkloadConfigurationMeta.
        /// </summary>
        public const string VP_WORKLOAD_CONFIGURATION_BALANCED = "balanced";
        public const string VP_WORKLOAD_CONFIGURATION_IO_SENSITIVE = "io-sensitive";
        public const string VP_WORKLOAD_CONFIGURATION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_WORKLOAD_CONFIGURATION_PLATFORM_RECOMMENDED = "platform-recommended";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to four of removed, created, modified
        /// and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpWorkloadConfigurationMeta = new UcsPropertyMeta("VpWorkloadConfiguration", "vpWorkloadConfiguration", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_WORKLOAD_CONFIGURATION_BALANCED, VP_WORKLOAD_CONFIGURATION_IO_SENSITIVE, VP_WORKLOAD_CONFIGURATION_PLATFORM_DEFAULT, VP_WORKLOAD_CONFIGURATION_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument matches the fixed rn returned by MakeRn, and the privilege list is
        /// the same as AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfWorkloadConfiguration", "biosVfWorkloadConfiguration", "Workload-Configuration", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpWorkloadConfigurationMeta });

        private string childAction;

        public override void MarkDirty()
        {
            // Setting every field bit (63 = binary 111111) makes a later Dirty-mode WriteXml emit
            // every attribute that Dirty mode can write, as if each one had been changed.
            dirtyMask0 = FLD_MASK0; // bootstrap marking as dirty'
        }

        /// <summary>
        /// Bit 4 (value 16); bits 0 to 2 belong to dn, rn and status and bit 3 to the extra
        /// properties, as the literal masks in WriteXml show.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Marks the field so a Dirty-mode write includes the childAction attribute.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        private ulong propAcl;
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }


        private string supportedByDefault;
        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// Bit 5 (value 32), the highest bit covered by FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_VPWORKLOADCONFIGURATION = (uint)1 << 5;
        private string vpWorkloadConfiguration;
        public string VpWorkloadConfiguration
        {
            get
            {
                return this.vpWorkloadConfiguration;
            }
            set
            {
                // Setting the bit before storing the value lets a Dirty-mode write send this
                // attribute even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_VPWORKLOADCONFIGURATION;
                this.vpWorkloadConfiguration = value;
            }
        }



        /// <summary>
        /// 63 covers bits 0 through 5, one for each dirty-tracked item in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 63;

        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        #region Constructor
        public BiosVfWorkloadConfiguration()
        {
        }
        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfWorkloadConfiguration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even its element or its
            // children, because the method returns before childWriteXml.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                {
                    return;

                }
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Bits 1, 2 and 4 guard the inherited dn, rn and status fields, which have no named
            // mask constants here.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1) !=0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only attributes are written only in All mode, so neither a dirty write nor any
            // other option sends them back.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2) !=0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4) !=0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_VPWORKLOADCONFIGURATION) != 0))
            {
                w.WriteAttributeString("vpWorkloadConfiguration", this.vpWorkloadConfiguration);
            }

            // Bit 8 governs all extra properties together; keys are stored with an uppercase first
            // letter and lowered again here, so an unknown attribute such as fooBar is written
            // back under its original name.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }

            // Children are written after all attributes and before the end tag, as XmlWriter
            // requires attributes to precede child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Recorded before moving through attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;

            base.SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while(r.MoveToNextAttribute())
            {
                try
                {

                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer,
                            // such as "-1"; the catch below then keeps the raw string as an extra
                            // property.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpWorkloadConfiguration":
                            this.vpWorkloadConfiguration = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are kept so that WriteXml can emit
                            // them again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (empty)
            {
                return;
            }//if empty
            // Nodes other than elements, such as text, are skipped, and the loop returns at the
            // first EndElement it reads.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its element name and added before it loads, and it
                    // receives the same handle as this object.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Every object of this class uses this fixed rn, the same value Meta declares.
        /// </summary>
        public static string MakeRn()
        {
            return "Workload-Configuration";
        }

	}	
}
