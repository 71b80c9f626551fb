/*
 * Represents one aaaUserRole managed object: static property metadata, backing fields, dirty-bit
 * tracking, and conversion to and from XML. Setters OR a bit into the inherited dirtyMask0, and a
 * DirtyOnly write emits only the attributes whose bit is set. LoadFromXml copies attributes
 * straight into the fields without changing that mask. It then creates a child object through
 * ClassFactory for each nested element and lets it read itself. MakeRn produces the "role-"
 * relative name matching the Meta template.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    /// This complex type defines the privileges defined for a user.
    ///</summary>
    public class AaaUserRole : FenvezoManagedObject
    {
        /// <summary>
        /// Permitted configState values as listed in ConfigStateMeta; loading from XML stores any
        /// value without checking it.
        /// </summary>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_OK = "ok";

        /// <summary>
        /// Each property meta is assigned once in the static constructor, before any instance or
        /// static member is used.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStateMeta;

        public static readonly UcsPropertyMeta ConfigStatusMessageMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Dirty bits: WriteXml tests 1 for dn, 2 for rn, 4 for status and 8 for extra properties
        /// as literals; these constants add 16, 32 and 64.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private const uint FLD_MASK0_DESCR = 32u;

        private const uint FLD_MASK0_NAME = 64u;

        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, every dirty bit this class tests.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        /// <summary>
        /// Holds the same two privilege names passed as the second list to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };

        private string childAction;

        private string configState;

        private string configStatusMessage;

        private string descr;

        private string name;

        private string sacl;

        /// <summary>
        /// Sets every bit, so the next DirtyOnly write emits all masked attributes; configState,
        /// configStatusMessage and sacl have no bit and remain excluded.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        static AaaUserRole()
        {
            // Read-only and introduced in a later version than most properties; the string list
            // gives the permitted values, and there is no pattern.
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    CONFIG_STATE_NOT_APPLIED,
                    CONFIG_STATE_OK
                }
                , new string[] {
                    "0-4294967295"
            });
            // The 0u and 510u bounds are set for this string, with no pattern.
            ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {}, new string[] {
                    "0-4294967295"
            });
            // Read-write description limited by the pattern to at most 256 characters from the
            // listed set; the setter does not enforce it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {
                    "0-4294967295"
            });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {
                    "0-4294967295"
            });
            // Naming access: 1 to 16 letters, digits or - . : _, substituted into "role-[Name]".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {
                    "0-4294967295"
            });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {
                    "0-4294967295"
            });
            // Up to five comma-separated flags, for example "mod,cascade"; an empty string also
            // matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                    "0-4294967295"
            });
            // Up to four comma-separated words, for example "deleted"; the status field comes from
            // the base class.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"
            });
            // The "role-[Name]" template agrees with MakeRn; the property array holds all eight
            // metas built above.
            Meta = new UcsMoMeta("AaaUserRole", "aaaUserRole", "role-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    "FaultInst"
                }
                , new string[] {
                    "aaa",
                    "admin"
                }
                , new UcsPropertyMeta[] {
                        ConfigStateMeta,
                        ConfigStatusMessageMeta,
                        DescrMeta,
                        DnMeta,
                        NameMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta
                    }
                );
        }

        #region Properties
        /// <summary>
        /// Setting it marks bit 16 so that DirtyOnly writes include childAction.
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
        /// <summary>
        /// Getter only; populated solely by LoadFromXml.
        /// </summary>
        public string ConfigState {
            get {
                return this.configState;
            }
        }
        public string ConfigStatusMessage {
            get {
                return this.configStatusMessage;
            }
        }
        public string Descr {
            get {
                return this.descr;
            }

            // Marks bit 32 and stores the value without validating it against DescrMeta.
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string Name {
            get {
                return this.name;
            }

            // Marks bit 64 only; rn and dn keep their old values.
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Methods
        /// <summary>
        /// Delegates using the element name "aaaUserRole".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "aaaUserRole", option);
        }

        /// <summary>
        /// A method to write the properties of this managed object as XML.
        /// </summary>
        /// <param name="w">The xml writer. </param>
        /// <param name="localName">Used to overwrite the tag name in xml. Used internally to create generic objects.</param>
        /// <param name="option">
        /// Write xml either for the purposes of configuring, when argument option is set to
        /// Default, or for dirty tracking using the enumeration value DirtyOnly.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Nothing dirty means no element is written at all, not even an empty one.
            if (option == WriteXmlOption.DirtyOnly && this.IsDirty() == false)
            {
                return;
            }

            w.WriteStartElement(localName);
            // Masked attributes are written for any option other than DirtyOnly, or under
            // DirtyOnly when their bit is set.
            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Read-only attributes without a dirty bit are written only when option is exactly
            // Default.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configState", this.configState);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage);
            }

            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Extra-property keys get their first character lowered, undoing the FirstCharUpper
            // applied by LoadFromXml.
            if ((option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
                   w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child elements must follow all attributes, since an XmlWriter rejects attributes
            // after child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        ///  Method to read the XML and initialize the properties of this class.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because IsEmptyElement no longer describes the element once the
            // reader moves onto an attribute.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Direct field assignment keeps loading from marking anything dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configState":
                            this.configState = r.Value;
                            break;
                        case "configStatusMessage":
                            this.configStatusMessage = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                        // Unrecognised attributes go into xtraProperty under an upper-cased first
                        // letter.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception )
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to consume.
            if (empty)
            {
                return;
            }

            // Each child consumes its own end tag, so the first EndElement seen here belongs to
            // this element.
            while(r.Read())
            {
                // check if we have come to an end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // exit this function,Done reading.
                    return;
                }

                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                {
                    // The element name selects the class to create, and the child loads itself
                    // with the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region SIngleParentNamed creation methods
        /// <summary>
        /// Performs no validation; for example "admin" gives "role-admin".
        /// </summary>
        public static string MakeRn(string name)
        {
                return string.Format("role-{0}", name);
        }
        #endregion
   }
}
