/*
 * Represents one adaptor connection definition as a managed object that round-trips through XML
 * and tracks which settable fields changed, so that a partial update can be written. LoadFromXml
 * fills the private fields from an element's attributes and keeps any unknown or unparsable
 * attribute in xtraProperty. It then builds child objects through ClassFactory. WriteXml emits the
 * same attributes back, choosing them by WriteXmlOption and the bits in dirtyMask0, and writes the
 * children through the base class. The property setters in the companion part set those bits,
 * MarkDirty sets them all at once, and MakeRn builds the relative name from the three identifying
 * fields.
 */
namespace Calranex.Fenvezo
{
#pragma warning disable 0108

    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    public partial class EquipmentBladeConnDef : Calranex.Fenvezo.FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// INT_ID_NONE is a value for intId; the three POLICY_OWNER constants match the value list
        /// given in PolicyOwnerMeta.
        /// </summary>
        public const string INT_ID_NONE = "none"; 
        public const string POLICY_OWNER_LOCAL = "local"; 
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy"; 
        public const string POLICY_OWNER_POLICY = "policy"; 

        #endregion

        #region Constructors

        public EquipmentBladeConnDef()
        {
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// Sets every bit in FLD_MASK0 (0x7FF), so a Dirty write emits every field that Dirty mode
        /// can write; fields written only under Default, such as adaptorSlotSpan or sacl, still
        /// stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase, and the child is appended
        /// with no check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name equipmentBladeConnDef, the same xml name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentBladeConnDef", option);
        }

        /// <summary>
        /// Settable fields plus dn, rn, status and the extra properties are written for every
        /// option except Dirty, where only those whose dirtyMask0 bit is set are written. The
        /// read-only fields (adaptorSlotSpan, intId, parentAdaptorSlotNum, policyLevel, sacl,
        /// switchPortMuxOffset) are written only under Default. Numbers go through XmlConvert, so
        /// they use XML's culture-independent form.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Default)
        {
            // In Dirty mode, when IsDirty is false, nothing is written at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADAPTORFAMILY) != 0) 
            {
                w.WriteAttributeString("adaptorFamily", adaptorFamily);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADAPTORSLOTNUMBER) != 0) 
            {
                w.WriteAttributeString("adaptorSlotNumber", System.Xml.XmlConvert.ToString(adaptorSlotNumber));
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("adaptorSlotSpan", System.Xml.XmlConvert.ToString(adaptorSlotSpan));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADAPTORTYPE) != 0) 
            {
                w.WriteAttributeString("adaptorType", adaptorType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", descr);
            }

            // The low bits 0x1, 0x2, 0x4 and 0x8 have no named constant; they gate dn, rn, status
            // and the extra properties, and they are part of FLD_MASK0, so MarkDirty sets them
            // too.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("intId", intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("parentAdaptorSlotNum", System.Xml.XmlConvert.ToString(parentAdaptorSlotNum));
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) 
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.Default) 
            {
                w.WriteAttributeString("switchPortMuxOffset", System.Xml.XmlConvert.ToString(switchPortMuxOffset));
            }
            // Attributes kept in xtraProperty are written back with the first letter lowered,
            // undoing the raise done in LoadFromXml; an unknown attribute fooBar stored as FooBar
            // comes out as fooBar again.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) 
            { 
                foreach(string key in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

                }
            }

            // Children are written before the end tag so they nest inside this element, and they
            // receive the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Reads the attributes first, then, unless the element is empty, the child elements up to
        /// this element's end tag; the handle is attached before reading and is passed to every
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                 {
                    switch (r.Name)
                    {
                		case "adaptorFamily":
                			this.adaptorFamily = r.Value;
                			break;
                		case "adaptorSlotNumber":
                			// XmlConvert throws on bad or out-of-range text (70000 does not fit a
                			// ushort, for example); the catch below then keeps the raw text
                			// instead of stopping the load.
                			this.adaptorSlotNumber = System.Xml.XmlConvert.ToUInt16(r.Value);
                			break;
                		case "adaptorSlotSpan":
                			this.adaptorSlotSpan = System.Xml.XmlConvert.ToUInt16(r.Value);
                			break;
                		case "adaptorType":
                			this.adaptorType = r.Value;
                			break;
                		case "childAction":
                			this.childAction = r.Value;
                			break;
                		case "descr":
                			this.descr = r.Value;
                			break;
                		case "dn":
                			this.dn = r.Value;
                			break;
                		case "intId":
                			this.intId = r.Value;
                			break;
                		case "name":
                			this.name = r.Value;
                			break;
                		case "parentAdaptorSlotNum":
                			this.parentAdaptorSlotNum = System.Xml.XmlConvert.ToUInt16(r.Value);
                			break;
                		case "policyLevel":
                			this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                			break;
                		case "policyOwner":
                			this.policyOwner = r.Value;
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
                		case "switchPortMuxOffset":
                			this.switchPortMuxOffset = System.Xml.XmlConvert.ToUInt16(r.Value);
                			break;
                        default:
                            // Unknown attribute names are kept with the first letter raised, so
                            // WriteXml can send them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // A value that failed to parse lands here under the same raised-first-letter
                    // key, and the field keeps whatever value it held before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so reading on would consume the nodes that follow
            // it in the parent.
            if (isEmpty) return;

            // Text and other node kinds are skipped. The loop stops at the first end tag it meets,
            // which is this element's own only because each child's LoadFromXml stops within that
            // child's element.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // ClassFactory picks the type from the element name; the child is added to the
                    // list before it loads, so it stays in the list even if its load throws.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child_);
                    child_.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name in the layout given by Meta: MakeRn("a", "b", 3) gives
        /// "adaptor-type-a-family-b-slot-3". The values are inserted as given, with no escaping.
        /// </summary>
        public static string MakeRn(string adaptorType, string adaptorFamily, UInt16 adaptorSlotNumber)
        {
           return string.Format("adaptor-type-{0}-family-{1}-slot-{2}", adaptorType, adaptorFamily, adaptorSlotNumber.ToString());
        }
        #endregion //Methods
    }
    #pragma warning restore 0108
}
