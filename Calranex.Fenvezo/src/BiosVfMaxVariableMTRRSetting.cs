/*
 * Holds one settable processor MTRR choice and several read-only attributes, and moves them to and
 * from an XML element named biosVfMaxVariableMTRRSetting. The static constructor builds the
 * property and class metadata once, before the type is first used. Setters record changed fields
 * as bits in dirtyMask0, and WriteXml reads that mask in Dirty mode so it emits only those
 * attributes. LoadFromXml assigns fields directly and leaves the mask as it was. Unknown or
 * unparsable attributes are kept in xtraProperty and written back, and nested elements become
 * child objects through ClassFactory and are serialized again by childWriteXml.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class BiosVfMaxVariableMTRRSetting : FenvezoManagedObject {
        public const string VP_PROCESSOR_MTRR_AUTO_MAX = "auto-max";
        public const string VP_PROCESSOR_MTRR_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_PROCESSOR_MTRR_8 = "8";
        public const string VP_PROCESSOR_MTRR_PLATFORM_DEFAULT = "platform-default";
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Bits of dirtyMask0: 1 for dn, 2 for rn, 4 for status and 8 for the extra attributes are
        /// tested as literals in WriteXml, while 16 and 32 cover the two settable fields declared
        /// here; 63 is all six together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_VPPROCESSORMTRR = 32u;
        private const uint FLD_MASK0 = 63u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpProcessorMtrrMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpProcessorMtrr;

        /// <summary>
        /// Same six privilege names as the list handed to Meta in the static constructor; the two
        /// are separate arrays, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-server-policy",
            "pn-policy"};

        static BiosVfMaxVariableMTRRSetting() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo.VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), Calranex.Fenvezo.VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo.VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The Sacl pattern accepts up to five comma-separated flags from none, del, mod,
            // addchild and cascade, for example del,mod; Status below allows up to four of its own
            // words.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo.VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo.VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), Calranex.Fenvezo.VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});
            
            // The four allowed values are exactly the VP_PROCESSOR_MTRR_ constants above, as
            // SupportedByDefault lists the two SUPPORTED_BY_DEFAULT_ values.
            VpProcessorMtrrMeta = new UcsPropertyMeta("VpProcessorMtrr", "vpProcessorMtrr", typeof(string), Calranex.Fenvezo.VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"8", "auto-max", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});
            

            // Meta takes all seven property metas, and its rn text matches what MakeRn returns, so
            // keep the two in step if either changes.
            Meta = new UcsMoMeta("BiosVfMaxVariableMTRRSetting", "biosVfMaxVariableMTRRSetting", "Max-Variable-MTRR-Setting", VersionMeta.Version142b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}
                , new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorMtrrMeta, }
                );
        }
        
        /// <summary>
        /// Setting every bit makes a later Dirty-mode write emit childAction, dn, rn, status,
        /// vpProcessorMtrr and the extra attributes, but never propAcl, sacl or supportedByDefault,
        /// which have no bit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ulong PropAcl {
            get {
                return this.propAcl;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string SupportedByDefault {
            get {
                return this.supportedByDefault;
            }
        }

        public string VpProcessorMtrr {
            get {
                return this.vpProcessorMtrr;
            }

            // The setter sets bit 32 without comparing old and new values, so assigning "8" over
            // an existing "8" still marks the field for the next Dirty write.
            set {
                this.dirtyMask0 |= FLD_MASK0_VPPROCESSORMTRR;
                this.vpProcessorMtrr = value;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "biosVfMaxVariableMTRRSetting", option);                        
        }

        /// <summary>
        /// In Dirty mode, once IsDirty reports true, each tracked attribute is written only if its
        /// bit is set: with dirtyMask0 at 32 the element carries only vpProcessorMtrr before any
        /// children. All attributes come before childWriteXml because XmlWriter rejects an
        /// attribute once child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 1u)) {
                w.WriteAttributeString("dn", this.dn);
            }

            // propAcl, sacl and supportedByDefault are written only in All mode; any other option,
            // Dirty included, leaves them out.
            if  (option == WriteXmlOption.All) {
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 2u)) {
                w.WriteAttributeString("rn", this.rn);
            }

            if  (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 4u)) {
                w.WriteAttributeString("status", this.status);
            }

            if  (option == WriteXmlOption.All) {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_VPPROCESSORMTRR)) {
                w.WriteAttributeString("vpProcessorMtrr", this.vpProcessorMtrr);
            }
            // Extra keys were stored with the first letter raised in LoadFromXml and are lowered
            // here, so an unknown attribute fooBar is written back as fooBar; all extras share bit
            // 8.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 8u)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            base.childWriteXml(w, option);

            w.WriteEndElement();   
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to attributes because on an attribute node IsEmptyElement
            // reports false; without it an empty element would fall into the child loop and read
            // on into following nodes.
            bool isEmptyElement = r.IsEmptyElement;

            base.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // An unparsable or out-of-range value makes XmlConvert throw, and the
                        // catch stores the raw text in xtraProperty rather than aborting the load.
                        this.propAcl = (System.Xml.XmlConvert.ToUInt64(r.Value));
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
                    case "vpProcessorMtrr":
                        this.vpProcessorMtrr = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }                    
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }                   
            }
            
            if (isEmptyElement) {
                return;
            }

            // Stops at the first EndElement the reader meets between children, or at end of input;
            // nodes other than elements, such as text or comments, are skipped.
            while(true) {
                if (!r.Read()) {
                    break;
                }
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // The child joins the list before it loads, so it stays attached even if its
                    // own LoadFromXml throws; the handle is passed down unchanged.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }                            
            }
        }

        /// <summary>
        /// Takes no input, so every call yields the same rn.
        /// </summary>
        public static string MakeRn() {
            string ret = "Max-Variable-MTRR-Setting";
            return ret;
        }
    }
}
