/*
 * Represents a configuration object keyed by a numeric id that is loaded from XML attributes and
 * written back through WriteXml. Only childAction and Id have setters, and each records a bit in
 * the inherited dirtyMask0. AdminState, name, sacl and transport are filled only by LoadFromXml
 * and written only under the Default option. LoadFromXml also builds nested children through
 * ClassFactory. The static constructor prepares metadata whose child class list is empty and whose
 * privilege list holds only read-only.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// The fields dn, rn, status, dirtyMask0, child and xtraProperty used below are not declared in
    /// this class and come from its base types.
    /// </summary>
    public class AdaptorHostIfConfig : FenvezoManagedObject
    {
        /// <summary>
        /// The nine admin state constants repeat the allowed values in AdminStateMeta; AdminState
        /// has no setter, so its value comes only from LoadFromXml.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";

        public const string ADMIN_STATE_DISABLED_ACTIVE = "disabled-active";

        public const string ADMIN_STATE_DISABLED_PASSIVE = "disabled-passive";

        public const string ADMIN_STATE_ENABLED = "enabled";

        public const string ADMIN_STATE_ENABLED_ACTIVE = "enabled-active";

        public const string ADMIN_STATE_ENABLED_PASSIVE = "enabled-passive";

        public const string ADMIN_STATE_RESET_CONNECTIVITY = "reset-connectivity";

        public const string ADMIN_STATE_RESET_CONNECTIVITY_ACTIVE = "reset-connectivity-active";

        public const string ADMIN_STATE_RESET_CONNECTIVITY_PASSIVE = "reset-connectivity-passive";

        /// <summary>
        /// Two named bits, 16 and 32; WriteXml tests bits 1, 2, 4 and 8 inline for dn, rn, status
        /// and the extras.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 16;

        private const UInt32 FLD_MASK0_ID = 32;

        /// <summary>
        /// 63 sets every bit from 1 through 32, covering all six bits that WriteXml consults.
        /// </summary>
        private const UInt32 FLD_MASK0 = 63;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// LoadFromXml sets these backing fields directly, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        private string adminState;

        private string childAction;

        private uint id;

        private string name;

        private string sacl;

        private string transport;

        /// <summary>
        /// A DirtyOnly write after this emits childAction, dn, id, rn, status and the extras, but
        /// still not adminState, name, sacl or transport.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = AdaptorHostIfConfig.FLD_MASK0;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= AdaptorHostIfConfig.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Id is the naming property. Its setter sets bit 32 so that DirtyOnly writes id, while rn
        /// is left as it was.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.dirtyMask0 |= AdaptorHostIfConfig.FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        /// <summary>
        /// The explicit cast to UcsBase throws if the object passed in is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name adaptorHostIfConfig.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            this.WriteXml(w, "adaptorHostIfConfig", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order, with Default-only and tracked ones
        /// interleaved. For example, under DirtyOnly after setting Id to 7 (mask 32), the element
        /// carries only id="7" plus whatever the children write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Returns before the start tag, so children of an object that is not dirty are skipped
            // too.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes have no dirty bit and appear only under Default. An option
            // other than Default or DirtyOnly omits them but writes every tracked attribute.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("adminState", this.adminState);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostIfConfig.FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", this.dn);
            // XmlConvert produces a culture-independent decimal string, the counterpart of the
            // ToUInt32 call used on load.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostIfConfig.FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("name", this.name);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("transport", this.transport);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0)
            {
                // Extra keys went through FirstCharUpper on load; FirstCharLower is applied here
                // when writing them back out.
                foreach(string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads all attributes, then, unless
        /// the element is empty, loads child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured first, because IsEmptyElement reports false once the reader has moved onto
            // an attribute.
            bool mayHaveChilds = !r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                        {
                            this.adminState = r.Value;
                            break;
                        }

                        case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }

                        case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }

                        case "id":
                        {
                            // Text that is non-numeric, negative or above 4294967295 makes
                            // ToUInt32 throw. The catch then keeps the raw text as an extra, and
                            // id stays unchanged.
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }

                        case "name":
                        {
                            this.name = r.Value;
                            break;
                        }

                        case "rn":
                        {
                            this.rn = r.Value;
                            break;
                        }

                        case "sacl":
                        {
                            this.sacl = r.Value;
                            break;
                        }

                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }

                        case "transport":
                        {
                            this.transport = r.Value;
                            break;
                        }

                        // Unmatched attribute names become extras under a key passed through
                        // FirstCharUpper.
                        default:
                        {                            
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (Exception) // unparsable value kept as extra property
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no end tag, so reading further would consume nodes belonging to
            // the parent.
            if (!mayHaveChilds)
                return;
            // Each nested LoadFromXml consumes its own end tag, so the first EndElement seen here
            // closes this element.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Whitespace, text and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The object is created from the element name, added before it loads, and given
                // the same handle.
                var child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, id 12 gives host-if-config-12, which is the host-if-config-[Id] form
        /// recorded in Meta.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("host-if-config-{0}", id.ToString());
        }

        /// <summary>
        /// Same single privilege as the list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

        public AdaptorHostIfConfig()
        {
        }
        /// <summary>
        /// Runs once before the type is first used. Each property meta pairs the class property
        /// with its XML attribute name, type, a version constant, an access type and an optional
        /// pattern or allowed values.
        /// </summary>
        static AdaptorHostIfConfig()
        {
            AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "disabled", "disabled-active", "disabled-passive", "enabled", "enabled-active", "enabled-passive", "reset-connectivity", "reset-connectivity-active", "reset-connectivity-passive" }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {  }, new string[] { "0-4294967295" });
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name carries the bounds 0 and 510 and no pattern, unlike Dn and Rn, which carry 0
            // and 256.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated tokens taken from none, del, mod,
            // addchild and cascade.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated tokens taken from defaultValue,
            // unknown, ether, dce and fc.
            TransportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Transport", "transport", typeof(System.String), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // The empty child class list pairs with LoadFromXml still accepting whatever child
            // elements ClassFactory can create. The rn pattern host-if-config-[Id] matches MakeRn.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorHostIfConfig", "adaptorHostIfConfig", "host-if-config-[Id]", _VersionMeta.Version227b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "read-only" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdaptorHostIfConfig.AdminStateMeta, AdaptorHostIfConfig.DnMeta, AdaptorHostIfConfig.IdMeta, AdaptorHostIfConfig.NameMeta, AdaptorHostIfConfig.RnMeta, AdaptorHostIfConfig.SaclMeta, AdaptorHostIfConfig.StatusMeta, AdaptorHostIfConfig.TransportMeta }
            );
        }
    }
}
