/*
 * Models one managed object that is read from and written to the XML element "lsServerExtension".
 * Properties are described by static metadata, and writable ones record changes in bits of the
 * inherited dirtyMask0. The ChildAction and Guid setters each OR in their own bit, and MarkDirty
 * sets every tracked bit. WriteXml emits each bit-tracked attribute unless DirtyOnly mode is used
 * and its bit is clear. Attributes with no bit appear only under AllConfigInfo. LoadFromXml
 * assigns fields directly without touching dirty bits, keeps unknown or unconvertible attributes
 * in xtraProperty, and builds child objects recursively through ClassFactory.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class LsServerExtension : FenvezoManagedObject
    {

        /// <summary>
        /// Local dirty bits; they must not overlap each other or the DN, RN, STATUS and
        /// XTRAPROPERTY bits that FLD_MASK0 combines.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        const uint FLD_MASK0_GUID = 0x20;

        /// <summary>
        /// propAcl, sacl, version and vlanGrpRequestComputeTime have no bit here, so DirtyOnly
        /// output never includes them.
        /// </summary>
        const uint FLD_MASK0 = (FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_CHILDACTION | FLD_MASK0_GUID);
        
        /// <summary>
        /// Same privilege names as the list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server"} ;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Guid is one of two properties here marked ReadWrite, and it is the only one besides
        /// ChildAction with a setter.
        /// </summary>
        public static readonly UcsPropertyMeta GuidMeta = new UcsPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts up to four comma-terminated tokens and an optional final one, such as
        /// "mod,cascade"; an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The value may be a comma list of up to four tokens, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, "T", then
        /// two-digit hours, minutes and seconds separated by colons, with an optional dot and three
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta VlanGrpRequestComputeTimeMeta = new UcsPropertyMeta("VlanGrpRequestComputeTime", "vlanGrpRequestComputeTime", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Overwrites the mask rather than ORing it, so a following DirtyOnly write emits
        /// childAction, dn, guid, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Managed Object Properties

        #region ChildAction

        /// <summary>
        /// "ChildAction"
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Marks the bit before storing the value; both must happen for a DirtyOnly write
                // to pick up the change.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;

                this.childAction = value; 
            }
        }
        private string childAction;

        #endregion

        #region Guid

        /// <summary>
        /// "Guid"
        /// </summary>
        public string Guid
        {
            get
            {
                return this.guid;
            }
            set
            {
                // Sets only the Guid bit, so a DirtyOnly write after this call emits guid and
                // leaves out untouched attributes.
                this.dirtyMask0 |= FLD_MASK0_GUID;

                this.guid = value; 
            }
        }
        private string guid;

        #endregion

        #region PropAcl

        /// <summary>
        /// "PropAcl"
        /// 
        /// The privilege bits associate with the property.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }
        /// <summary>
        /// Has no setter; only LoadFromXml assigns it.
        /// </summary>
        private ulong propAcl;

        #endregion

        #region Sacl

        /// <summary>
        /// "Sacl"
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        private string sacl;

        #endregion


        #region Version

        /// <summary>
        /// "Version"
        /// </summary>
        public uint Version
        {
            get
            {
                return this.version;
            }
        }
        /// <summary>
        /// Filled only from the "version" attribute, parsed as an unsigned 32-bit number.
        /// </summary>
        private uint version;

        #endregion


        #region VlanGrpRequestComputeTime

        /// <summary>
        /// "VlanGrpRequestComputeTime"
        /// 
        /// Time of last vlan group to compute
        /// </summary>
        public string VlanGrpRequestComputeTime
        {
            get
            {
                return this.vlanGrpRequestComputeTime;
            }
        }
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses or checks it against
        /// VlanGrpRequestComputeTimeMeta's pattern.
        /// </summary>
        private string vlanGrpRequestComputeTime;

        #endregion


        #endregion // Managed Object Properties

        #region Constructors

        public LsServerExtension()
        {
        }

        #endregion

        /// <summary>
        /// Appends to the child collection that LoadFromXml also fills and WriteXml writes after
        /// the attributes.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add(mo);
        }

		/// <summary>
		/// Returns the metadata for this managed object. 
		/// This can be used to iterate through all the properties, methods
		/// supported on this MO. 
		/// </summary> 
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("LsServerExtension", "lsServerExtension", "extension", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server"}, new UcsPropertyMeta[] { DnMeta, GuidMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, VersionMeta, VlanGrpRequestComputeTimeMeta }
	);

        #region Object Writer methods

        /// <summary>
        /// This method writes the XML representation of this MO
        /// using the XML writer.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfigInfo)
        {
            // Delegates with the element name this class's metadata uses.
            WriteXml(w, "lsServerExtension", option);
        }

        /// <summary>
        /// This method writes the XML representation of this MO
        /// using the XML writer.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfigInfo)
        {
            // In DirtyOnly mode with nothing dirty, no element is written at all.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // Rule used for each tracked attribute: it is skipped only when DirtyOnly is used and
            // its bit is clear.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerExtension.FLD_MASK0_DN) != 0)
                w.WriteAttributeString("dn", this.dn);

            // For example, after only Guid is set, DirtyOnly writes guid and no other tracked
            // attribute.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_GUID) != 0)
                w.WriteAttributeString("guid", this.guid);

            // Untracked attributes are written only under AllConfigInfo and are dropped for every
            // other option.
            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerExtension.FLD_MASK0_RN) != 0)
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("sacl", this.sacl);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerExtension.FLD_MASK0_STATUS) != 0)
                w.WriteAttributeString("status", this.status);

            // Numbers use XmlConvert so that LoadFromXml's XmlConvert.ToUInt32 reads them back
            // unchanged.
            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("version", XmlConvert.ToString(this.version));

            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("vlanGrpRequestComputeTime", this.vlanGrpRequestComputeTime);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Keys were stored with an upper-case first letter, so this lowering restores the
                // form read in, for example "FooBar" becomes "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are nested inside this element, after every attribute and before the end
            // tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion

        #region Object Reader methods

        /// <summary>
        /// This method decodes the XML using the reader passed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement only describes the
            // element while the reader is positioned on it.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // An attribute name not matched below, or one whose value fails conversion, is stored
            // in xtraProperty under its name with the first letter upper-cased.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "guid":
                            this.guid = r.Value;
                            break;

                        case "propAcl":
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

                        case "version":
                            // A non-numeric value, or one above 4294967295, throws here, and the
                            // catch keeps the raw text as an extra property instead.
                            this.version = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "vlanGrpRequestComputeTime":
                            this.vlanGrpRequestComputeTime = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag, so returning here keeps the
            // reader off the following siblings.
            if (empty) return;

            // Nested children consume their own end tags in their LoadFromXml, so the first
            // EndElement seen here belongs to this element; text and whitespace nodes are skipped.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The factory picks the object type from the element name, and the child joins
                    // the list before its content is read.
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }

        #endregion


        #region RN Creation methods

        /// <summary>
        /// This method constructs the RN for this type using the formatter.
        /// </summary>
        /// Formater is : extension
        public static string MakeRn()
        {
            // Fixed RN with no naming properties; it matches the name given in Meta.
            return "extension";
        }

        #endregion


    }
}
