/*
 * Models an adaptor qualification object that travels as XML. LoadFromXml fills its string fields
 * from attributes and builds child objects from nested elements, and WriteXml writes them back
 * out. Static metadata describes each property's XML name, access, bounds and pattern, and the
 * object's class, relative name and child classes. A dirty bitmask is set per field by the setters
 * or all at once by MarkDirty. Under the AllConfig write option, that mask decides which
 * attributes are emitted and whether the object is written at all.
 */
namespace Calranex.Fenvezo
{
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;


    
    /// <summary>
    /// Adaptor Qualification
    /// </summary>

    public class AdaptorQual : FenvezoManagedObject 
    {
        /// <summary>
        /// Every property meta takes its arguments in one order: property name, XML attribute name,
        /// CLR type, version constant, access type, two bounds (0 and 256 here), pattern, named
        /// values and range.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Sacl pattern accepts up to five comma-separated flags from none, del, mod, addchild
        /// and cascade, such as "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only read-write property here; its pattern allows up to four of removed,
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: XML element "adaptorQual", fixed relative name "adaptor", AdaptorCapQual
        /// as the listed child class, and the same privileges that AccessPrivilege repeats.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorQual", "adaptorQual", "adaptor", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AdaptorCapQual"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

        public AdaptorQual()
        {
        }

        private const uint FLD_MASK0_CHILDACTION = 0x00000010u;


        string childAction;
        string sacl;

        /// <summary>
        /// These are all the dirty bits this class writes under AllConfig; sacl has no bit, so it
        /// is never emitted for that option.
        /// </summary>
        private const uint FLD_MASK0 =
            FLD_MASK0_CHILDACTION |
            FenvezoManagedObject.FLD_MASK0_DN |
            FenvezoManagedObject.FLD_MASK0_RN |
            FenvezoManagedObject.FLD_MASK0_STATUS |
            FenvezoManagedObject.FLD_MASK0_XTRA;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so after this call every maskable attribute counts as
            // changed and AllConfig writes them all.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // The bit is set on every assignment, so a later AllConfig write includes
                // childAction even if the value did not change.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        #region Mo Child Accessor

        /// <summary>
        /// Add child
        /// </summary>
        /// <param name="mo">child Mo reference</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.None)
        {
            this.WriteXml(w, "adaptorQual", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.None)
        {
            // Under AllConfig a clean object writes nothing, not even its children; any other
            // option always writes the element.
            if (option != WriteXmlOption.AllConfig || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0)) { w.WriteAttributeString("dn", dn); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0)) { w.WriteAttributeString("rn", rn); }
                // sacl has no dirty bit, so it is written only for the None option.
                if (option == WriteXmlOption.None) { w.WriteAttributeString("sacl", sacl); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0)) { w.WriteAttributeString("status", status); }
                if (option != WriteXmlOption.AllConfig || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRA) != 0))
                {
                    // Extra attributes captured by LoadFromXml are written with their first letter
                    // lowered, undoing the upper-casing applied on load.
                    foreach (KeyValuePair<string, string> entry in xtraProperty)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                    }
                }

                childWriteXml(w, option);

                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because after MoveToNextAttribute the reader sits on an attribute,
            // and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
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
                            // Unknown attributes are kept with an upper-case first letter, e.g.
                            // "fooBar" becomes "FooBar", so WriteXml can reproduce them.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's next node.
            if (isEmpty)
            {
                return;
            }
            // Each nested element becomes a child built by ClassFactory from its element name. The
            // loop stops at the first EndElement it meets, so each child's LoadFromXml has to
            // consume its own subtree for that end tag to be this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
        /// <summary>
        /// Derive RN from the RN pattern 
        /// <returns>Returns the "adaptor" </returns>
        /// </summary>

    	public static string MakeRn() {
            // Constant because the relative-name pattern in Meta contains no naming property.
            return "adaptor";
        }
    }
}
