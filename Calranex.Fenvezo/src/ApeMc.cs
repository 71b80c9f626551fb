/*
 * Holds one read-only managed object that is read from and written back to XML, named by its ip
 * through an rn of the form mc-[Ip]. The static constructor builds the property and class metadata
 * once. LoadFromXml fills the private fields, the inherited dn, rn and status, an extra-property
 * collection for unknown attributes, and factory-built children. The property setters OR bits into
 * the inherited dirtyMask0. Under WriteXmlOption.Dirty, WriteXml reads those bits to emit only the
 * changed attributes, so each setter and its matching WriteXml test must use the same bit.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class ApeMc : FenvezoManagedObject
    {
        public static string[] AccessPrivilege;
        /// <summary>
        /// FLD_MASK0 sets all eight low bits. That covers the four named flags here plus bits 0x1,
        /// 0x2, 0x4 and 0x8, which WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_IP = 0x20;
        private const uint FLD_MASK0_TYPE = 0x40;
        private const uint FLD_MASK0_UPDATETYPE = 0x80;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IpMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public const string TYPE_CPPROXY = "cp-proxy";
        public const string TYPE_ME = "me";
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta UpdateTypeMeta;
        public const string UPDATE_TYPE_DELTA = "delta";
        public const string UPDATE_TYPE_PERIODIC = "periodic";
        public const string UPDATE_TYPE_SYNC = "sync";

        private string childAction;
        private string ip;
        private string sacl;
        private string type;
        private string updateType;

        /// <summary>
        /// The property metas are built before Meta, because Meta takes them as an array and its
        /// naming pattern refers to Ip.
        /// </summary>
        static ApeMc()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Ip is the only property with Naming access and carries a dotted-quad pattern; MakeRn
            // builds the rn from this value.
            IpMeta = new UcsPropertyMeta("Ip", "ip", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0u, 256u, "((([0-9]){1,3}\\.){3}[0-9]{1,3})", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
            // UpdateType is the only property that lists allowed values, the three UPDATE_TYPE
            // constants; its setter stores any string without checking them.
            UpdateTypeMeta = new UcsPropertyMeta("UpdateType", "updateType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { UPDATE_TYPE_DELTA, UPDATE_TYPE_PERIODIC, UPDATE_TYPE_SYNC }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("ApeMc", "apeMc", "mc-[Ip]", _VersionMeta.Version101e, UcsMoMeta.AccessType.OutputOnly, new string[] { "ApeMcTable" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IpMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, UpdateTypeMeta });
            AccessPrivilege = new string[] { "read-only" };
        }

        /// <summary>
        /// Appends to the inherited child list without reading any XML. The cast from ManagedObject
        /// to UcsBase must succeed or the call throws InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Reads the current element's attributes into fields. Unless the element was self-closing,
        /// it then builds each child element through ClassFactory and lets that child consume its
        /// own subtree, stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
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

                        case "ip":
                            this.ip = r.Value;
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

                        case "type":
                            this.type = r.Value;
                            break;

                        case "updateType":
                            this.updateType = r.Value;
                            break;

                        default:
                            // Attributes without a field are kept under their name as passed
                            // through CoreUtils.FirstCharUpper; WriteXml writes them back through
                            // FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling an attribute throws, the attribute goes into the extra-property
                    // collection instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Each Read advances one node, and text and other non-element nodes are ignored.
                // The loop ends at the first end tag it meets, which is this element's own once
                // the children have consumed theirs.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the object type from the element name. The new object
                        // is listed first, then reads its own attributes and subtree with the same
                        // handle.
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an rn matching Meta's mc-[Ip] pattern with no validation; MakeRn("abc") returns
        /// "mc-abc".
        /// </summary>
        public static string MakeRn(string ip)
        {
            return string.Format("mc-{0}", ip);
        }

        /// <summary>
        /// Setting every bit makes a later Dirty write emit each attribute that has a bit,
        /// including dn, rn, status and the extra properties; sacl has none.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "apeMc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With any option other than Dirty, the element and every attribute except sacl are
            // written. With Dirty, the whole element is skipped unless IsDirty reports a change,
            // and each attribute is written only if its bit is set; a mask of 0x60, for example,
            // writes only ip and type.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
                {
                    w.WriteAttributeString("childAction", this.ChildAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0u))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_IP) != 0u))
                {
                    w.WriteAttributeString("ip", this.Ip);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0u))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // Sacl has no dirty bit and no setter, so it is written only for
                // WriteXmlOption.All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.Sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0u))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0u))
                {
                    w.WriteAttributeString("type", this.Type);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_UPDATETYPE) != 0u))
                {
                    w.WriteAttributeString("updateType", this.UpdateType);
                }
                // One bit, 0x8, gates all extra properties together.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0u))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element with the same option, before the end
                // tag.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Each setter ORs in its own flag before storing the value, so assigning the same value
        /// again still marks the field dirty.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Ip
        {
            get
            {
                return this.ip;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_IP;
                this.ip = value;
            }
        }

        /// <summary>
        /// No setter exists, so the value comes only from LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public string UpdateType
        {
            get
            {
                return this.updateType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_UPDATETYPE;
                this.updateType = value;
            }
        }
    }
}
