using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    using System;
    using System.Xml;

    public class VersionEp : FenvezoManagedObject {
        #region /*** Methods ***/
        #region FENVEZO /*** Write/Read ***/ 
        /// <summary>
        /// <para>
        /// Writes attributes of the VersionEp object.
        /// - childAction attribute - Deprecated in FENVEZO 3.0(1). Do not send this attribute in MO from client. Use sacl. 
        /// - dn attribute - The Distinguished Name (dn) is a unique, hierarchical identifier used to reference an MO instance. Distinguished Names are useful to communicate between an agent and management information model (MIM), similar to how a directory path is used in a file system. For example: sys/chassis-1/blade-2. 
        /// - rn attribute - The Relative Name (rn) is similar to DN but is rooted at the current MO's parent instance. The RN must be unique among all children of the parent instance. 
        /// - sacl attribute - System ACL - Set of privileges associated with this MO across the SAM and AAA management domains. State is maintained on modifications to sacl per AAA managed object.
        /// - status attribute - (no description available)
        /// </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "versionEp", option);
        }

        /// <summary>
        /// <para>
        /// Writes the attributes of the VersionEp object under the given element name.
        /// - childAction attribute - Deprecated in FENVEZO 3.0(1). Do not send this attribute in MO from client. Use sacl. 
        /// - dn attribute - The Distinguished Name (dn) is a unique, hierarchical identifier used to reference an MO instance. Distinguished Names are useful to communicate between an agent and management information model (MIM), similar to how a directory path is used in a file system. For example: sys/chassis-1/blade-2. 
        /// - rn attribute - The Relative Name (rn) is similar to DN but is rooted at the current MO's parent instance. The RN must be unique among all children of the parent instance. 
        /// - sacl attribute - System ACL - Set of privileges associated with this MO across the SAM and AAA management domains. State is maintained on modifications to sacl per AAA managed object.
        /// - status attribute - (no description available)
        /// </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement (localName);
            // Each attribute is written unless only dirty fields are requested and its bit in
            // dirtyMask0 is clear.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString ("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1))
            {
                w.WriteAttributeString ("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2))
            {
                w.WriteAttributeString ("rn", rn);
            }
            // sacl has no dirty bit, so it is written only in a full write and never in a Dirty
            // one.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4))
            {
                w.WriteAttributeString ("status", status);
            }
            // Bit 0x8 covers all extra properties together, so in Dirty mode they are written as a
            // group or not at all.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString (CoreUtils.FirstCharLower(key), xtraProperty [key]);
                }
            }
            // Children are written inside this element, before it is closed, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /*** Constructors ***/
        public VersionEp() {}
        /// <summary>
        /// <p>Mark the MO as dirty so that it can be modified in the next configuration call.</p>
        /// </summary>
        public override void MarkDirty()
        {
            // Setting every known bit makes a following Dirty write send childAction, dn, rn,
            // status and the extra properties, but still not sacl.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// <p>Adds a child MO.</p>
        /// </summary>
        /// <param name="mo">the MO to add as a child.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws unless the object is a UcsBase.
            child.Add((UcsBase)mo);
        }
        /*** MO Attributes ***/
        private const UInt32 FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// <para> This property is Deprecated in FENVEZO 3.0(1). Do not send this attribute in MO from client. Use sacl.</para>
        ///<para>Type: This is a 'naming' attribute so always set.</para>
        ///<para>Range: 0-4294967295</para>
        /// </summary>
        protected internal string ChildAction
        {
            // Setting ChildAction flags bit 0x10 so a Dirty write will include it.
            set{ dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value; }
            get { return childAction; }
        }

        /// <summary>
        /// <para></para>
        ///<para>Type: This is a 'naming' attribute so always set.</para>
        ///<para>Range: 0-4294967295</para>
        /// </summary>
        public string Sacl { get { return sacl; } }
        // Internal state variables
        // ------------------------
        private string childAction;
        /// <summary>
        /// sacl is only filled from XML; there is no setter, so it is never flagged dirty.
        /// </summary>
        private string sacl;

        /// <summary>
        /// The union of all dirty bits: childAction 0x10, dn 0x1, rn 0x2, status 0x4 and extra
        /// properties 0x8, which is 0x1F.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0 | FLD_MASK0_CHILDACTION | 0x1 | 0x2 | 0x4 | 0x8;
        /*** Meta Data ***/
        // MO Properties

        /// <summary><para>Definition of DN meta property properties.</para></summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary><para>Definition of RN meta property properties.</para></summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary><para>Definition of SACL meta property properties.</para></summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary><para>Definition of STATUS meta property properties.</para></summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /*** Meta ***/
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VersionEp", "versionEp", "version", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"VersionApplication"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// The same single privilege as in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "read-only"
        };
        /// <summary>
        /// The relative name is fixed, so only one such object can exist under a given parent.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format(@"version");
        }



        /// <summary>
        /// <p>Populates the Managed Object from the XML object.</p>
        /// </summary>
        /// <param name="r">the XML reader</param>
        /// <param name="handle">UCS handle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where it no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly during a load so the dirty mask is not
                            // touched and loaded values are not treated as changes.
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first letter upper-cased, and
                            // WriteXml lowers it again, so they round-trip under their original
                            // names.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment throws, the attribute is still kept as an extra property
                    // rather than failing the whole load; adding a key that already exists would
                    // throw here, outside the try.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // nodes that follow it.
            if(isEmpty) return;
            // Move to the next element
            while(r.Read())
            {
                // End of the element
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes the object its element name maps to, and that
                    // child reads its own subtree, so this loop only ever meets this element's
                    // direct children and its own end tag.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //FENVEZO /*** Write/Read ***/
        #endregion //Methods
    }
}
