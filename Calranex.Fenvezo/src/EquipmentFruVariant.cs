/*
 * Represents one fruVariant record as a managed object, keyed by its Type value, that is read from
 * XML and written back to it. LoadFromXml copies known attributes into fields and puts any other
 * attribute into the inherited xtraProperty collection. It then builds one child object for each
 * nested element through ClassFactory. WriteXml reverses this, choosing which attributes to emit
 * from the WriteXmlOption and, in DirtyOnly mode, from the bits of dirtyMask0 that MarkDirty and
 * the Type and ChildAction setters set. LoadFromXml assigns fields directly rather than through
 * those setters.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    public class EquipmentFruVariant : FenvezoManagedObject
    {
        #region isComplexType
        /// <summary>
        /// Sets all six bits at once: FLD_MASK0 is 1|2|4|8|16|32 = 63, covering dn (bit 0), rn (bit
        /// 1), status (bit 2), the extra properties (bit 3), childAction (bit 4) and type (bit 5).
        /// A later DirtyOnly write then emits every attribute that mode can emit, but description,
        /// pid and sacl still stay out because they are written only under Default.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }
        // mask for each of the Literal Prop
        private const uint FLD_MASK0 = (uint) ((1 << (1-1)) | (1 << (2-1)) | (1 << (3-1)) | (1 << (4-1)) | (1 << (5-1)) | (1 << (6-1)) );
        /// <summary>
        /// Bit 4 (value 16), tested by WriteXml before it writes childAction.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) ( 1 << (5-1));
        /// <summary>
        /// Bit 5 (value 32), set by the Type setter and tested by WriteXml before it writes type.
        /// </summary>
        private const uint FLD_MASK0_TYPE = (uint) ( 1 << (6-1));

        #endregion
        #region Property Meta
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Sacl accepts up to five comma-separated words from none, del, mod, addchild and cascade,
        /// for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite meta here and takes up to four comma-separated words from
        /// removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Type is the Naming property: its value fills the [Type] slot of the pattern in Meta and
        /// is the argument of MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version312b,UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[]{"0-4294967295"} );

        #endregion

        #region Constructor
        /// <summary>
        /// The naming pattern "fruVariant-[Type]" matches the string MakeRn builds. The property
        /// list holds seven metas; ChildAction has none, though WriteXml and LoadFromXml handle it
        /// like the others.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentFruVariant","equipmentFruVariant","fruVariant-[Type]",_VersionMeta.Version312b,UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[]{DescriptionMeta, DnMeta, PidMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta} );
        #endregion

        #region Fields
        #region Managed Object Properties

        #region Description ManagedProperty
        private string description;
        public string Description
        {
            get
            {
                return this.description;
            }
        }
        #endregion

        #region Pid ManagedProperty
        private string pid;
        public string Pid
        {
            get
            {
                return this.pid;
            }
        }
        #endregion

        #region Sacl ManagedProperty
        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #region Type ManagedProperty
        private string type;
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                // Recording the bit lets a DirtyOnly WriteXml include type; LoadFromXml assigns
                // the field directly and so sets no bit.
                dirtyMask0 |= FLD_MASK0_TYPE;
                type=value;
            }
        }
        #endregion

        #region ChildAction ManagedProperty
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Same scheme as Type, using bit 4 instead of bit 5.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction=value;
            }
        }
        #endregion

        #endregion
        #endregion

        #region Constructors
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Write Xml

        /// <summary>
        /// Delegates with the element name equipmentFruVariant; callers needing another element
        /// name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentFruVariant", option);
        }

        /// <summary>
        /// Attributes fall into two groups. Description, pid and sacl are written only under
        /// Default. Dn, rn, status, type, childAction and the extra properties are written under
        /// any option except DirtyOnly, and under DirtyOnly only when their dirtyMask0 bit is set.
        /// Children follow through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode, an object for which IsDirty returns false writes nothing, not
            // even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) { return ;}
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {w.WriteAttributeString("childAction", childAction);}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("description", description);}
            // Bits 0, 1 and 2 are tested with literal shifts rather than named constants; they are
            // the low three bits of FLD_MASK0.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (0))) != 0) {w.WriteAttributeString("dn", dn);}
            if (option == WriteXmlOption.Default)  {w.WriteAttributeString("pid", pid);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (1))) != 0) {w.WriteAttributeString("rn", rn);}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("sacl", sacl);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (2))) != 0) {w.WriteAttributeString("status", status);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_TYPE) != 0) {w.WriteAttributeString("type", type);}
            // A single bit, bit 3, governs all extra properties together, so they are written all
            // at once or not at all.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (3))) != 0)
            {
                foreach (string x in xtraProperty.Keys)
                {
                    // LoadFromXml stored these keys with the first letter upper-cased, so lowering
                    // it restores the name as read, e.g. "fooBar" becomes "FooBar" and then
                    // "fooBar" again.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
                }
            }
            // Runs after every attribute, because XmlWriter does not accept attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Read Xml

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attribute loop, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle(handle);
            // The loop runs zero times for an element without attributes; otherwise the reader
            // ends on the last attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "pid":
                            this.pid = r.Value;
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
                        default:
                            // Unknown attribute names are kept with the first letter upper-cased,
                            // so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If handling an attribute throws, its raw text goes to xtraProperty under the
                    // upper-cased name, and the field keeps whatever it held before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // No point of proceeding if this is just an empty element.
            if (isEmptyElt) { return ; }

            // Now read all the elements
            while (r.Read())
            {
                // Returns at the first end element met here; for that to be this element's closing
                // tag, each child's LoadFromXml must leave the reader on the child's own end
                // element.
                if (r.NodeType == XmlNodeType.EndElement) { return ; }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to child before its LoadFromXml runs, so it stays
                    // attached even if loading it throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    // The same handle is passed down, so every object in the loaded tree gets the
                    // handle given to the root.
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
    
        #region Naming Helpers
        /// <summary>
        /// Fills the naming pattern with type unchanged, e.g. MakeRn("x1") returns "fruVariant-x1".
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("fruVariant-{0}",type);
        }

        #endregion
    }
}
