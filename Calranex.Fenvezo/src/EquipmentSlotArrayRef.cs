/*
 * Models one reference entry identified by a name, carrying a description, policy ownership and
 * read-only slot-span data, and converts it to and from XML. The static meta objects give each
 * attribute's XML name, type, access kind and validation pattern, and Meta ties them to the
 * "ref-[Name]" rn format that MakeRn builds. Each writable property setter records a change as a
 * bit in the inherited dirtyMask0, and WriteXml reads those bits under the Dirty option to emit
 * only changed attributes. LoadFromXml fills fields directly without touching the mask, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds child objects until the
 * element closes.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using System.Xml;
    using Calranex.Ucs.Core;


    /// <summary>
    /// This is EquipmentSlotArrayRef class.
    /// </summary>
    public class EquipmentSlotArrayRef : FenvezoManagedObject
    {
        /// <summary>
        /// Value constant for the intId attribute, which LoadFromXml stores as plain text.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three policy owner values below are the allowed-value list of PolicyOwnerMeta; the
        /// PolicyOwner setter itself accepts any string.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The three orientation values below are the allowed-value list of
        /// SlotSpanOrientationMeta; the field is only filled from XML.
        /// </summary>
        public const string SLOT_SPAN_ORIENTATION_INLINE = "inline";
        public const string SLOT_SPAN_ORIENTATION_TRANSVERSE = "transverse";
        public const string SLOT_SPAN_ORIENTATION_UNKNOWN = "unknown";

        //public constructor
        public EquipmentSlotArrayRef() {}

        #region fenvezo property

        //meta info of descr.
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of dn.
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of name.
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of numberOfSlotsSpanned.
        public static readonly UcsPropertyMeta NumberOfSlotsSpannedMeta = new UcsPropertyMeta("NumberOfSlotsSpanned", "numberOfSlotsSpanned", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of policyLevel.
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of policyOwner.
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"}); 

        //meta info of rn.
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of sacl.
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of slotSpanOrientation.
        public static readonly UcsPropertyMeta SlotSpanOrientationMeta = new UcsPropertyMeta("SlotSpanOrientation", "slotSpanOrientation", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SLOT_SPAN_ORIENTATION_INLINE, SLOT_SPAN_ORIENTATION_TRANSVERSE, SLOT_SPAN_ORIENTATION_UNKNOWN}, new string[] {"0-4294967295"}); 

        //meta info of status.
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 

        //meta info of targetDn.
        public static readonly UcsPropertyMeta TargetDnMeta = new UcsPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}); 

        #endregion fenvezo property

        #region fenvezo meta

        /// <summary>
        /// The meta info of this managed object.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentSlotArrayRef", "equipmentSlotArrayRef", "ref-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, NumberOfSlotsSpannedMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SlotSpanOrientationMeta, StatusMeta, TargetDnMeta}); 

        /// <summary>
        /// Covers bits 0 to 7, which are every bit this class tests: 0 dn, 1 rn, 2 status, 3 extra
        /// properties, 4 childAction, 5 descr, 6 name, 7 policyOwner. MarkDirty therefore makes a
        /// Dirty-mode write treat all of these as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        /// <summary>
        /// The method to mark a manage object dirty.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; } 
        #endregion fenvezo meta

        #region fenvezo mo property

        /// <summary>
        /// Filled by LoadFromXml or the setter; written out like the other writable attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// This is childAction property.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            // Sets bit 4 (0x10) before storing, so a later Dirty-mode WriteXml includes
            // childAction.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;



        /// <summary>
        /// Starts null, and LoadFromXml assigns it without setting the dirty bit, so loaded text
        /// alone never counts as a change.
        /// </summary>
        private string descr = null;
        /// <summary>
        /// This is Descr property.
        /// </summary>
        public string Descr
        {
            get { return descr; }
            // Setting Descr on a fresh object makes dirtyMask0 hold 0x20, so a Dirty-mode write
            // emits descr and none of the other writable attributes.
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;


        /// <summary>
        /// Has no setter: only LoadFromXml assigns it, and WriteXml emits it only under the NONE
        /// option.
        /// </summary>
        private string intId;
        /// <summary>
        /// This is IntId property.
        /// </summary>
        protected internal string IntId
        {
            get { return intId; }
        }


        /// <summary>
        /// Name is the naming property: MakeRn turns "slot1" into the rn "ref-slot1".
        /// </summary>
        private string name;
        /// <summary>
        /// This is Name property.
        /// </summary>
        public string Name
        {
            get { return name; }
            // Sets bit 6 (0x40). The inherited rn is not recomputed here, so changing Name leaves
            // rn as it was.
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        private const uint FLD_MASK0_NAME = (uint)1 << 6;


        /// <summary>
        /// Stays 0 unless LoadFromXml parses a valid value. A value such as "70000" does not fit a
        /// ushort, so XmlConvert throws, the field keeps its old value and the text goes to
        /// xtraProperty.
        /// </summary>
        private ushort numberOfSlotsSpanned;
        /// <summary>
        /// This is NumberOfSlotsSpanned property.
        /// </summary>
        public ushort NumberOfSlotsSpanned
        {
            get { return numberOfSlotsSpanned; }
        }


        /// <summary>
        /// Read-only; XmlConvert.ToUInt32 rejects negative or non-numeric text, which then lands in
        /// xtraProperty.
        /// </summary>
        private uint policyLevel;
        /// <summary>
        /// This is PolicyLevel property.
        /// </summary>
        public uint PolicyLevel
        {
            get { return policyLevel; }
        }


        /// <summary>
        /// Starts null and is not checked against the three policy owner constants when set.
        /// </summary>
        private string policyOwner = null;
        /// <summary>
        /// This is PolicyOwner property.
        /// </summary>
        public string PolicyOwner
        {
            get { return policyOwner; }
            // Sets bit 7 (0x80), the highest bit inside FLD_MASK0.
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;


        /// <summary>
        /// Read-only text; SaclMeta's pattern allows up to five comma-separated tokens, but the
        /// loader stores the raw text as given.
        /// </summary>
        private string sacl;
        /// <summary>
        /// This is Sacl property.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }


        /// <summary>
        /// Holds whatever text the XML carried; values outside the three orientation constants are
        /// not rejected here.
        /// </summary>
        private string slotSpanOrientation;
        /// <summary>
        /// This is SlotSpanOrientation property.
        /// </summary>
        public string SlotSpanOrientation
        {
            get { return slotSpanOrientation; }
        }


        /// <summary>
        /// Read-only; written only by a full (NONE) serialization.
        /// </summary>
        private string targetDn;
        /// <summary>
        /// This is TargetDn property.
        /// </summary>
        public string TargetDn
        {
            get { return targetDn; }
        }


        #endregion fenvezo mo property

        #region build child mo method

        /// <summary>
        /// The method to add a child mo.
        /// </summary>
        /// <param name="mo">the mo to be added</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection; an argument that is not a UcsBase fails
            // the cast with InvalidCastException.
            child.Add((UcsBase)mo);
        }

        #endregion build child mo method

        #region fenvezo mo write xml

        /// <summary>
        /// Write out the xml representation of a managed object.
        /// </summary>
        /// <param name="w">the xml stream writer</param>
        /// <param name="option">
        /// WriteXmlOption type.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.NONE)
        {
            // Uses the class's XML element name, so callers only choose the option.
            WriteXml(w, "equipmentSlotArrayRef", option);
        }

        /// <summary>
        /// Write out the xml representation of a managed object.
        /// </summary>
        /// <param name="w">the xml stream writer</param>
        /// <param name="localName">the xml element name</param>
        /// <param name="option">
        /// WriteXmlOption type.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.NONE)
        {
            // In Dirty mode an object with no recorded changes writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty
                && !this.IsDirty())
            {
                return; // if dirty then write only dirty MO
            }

            // Attributes follow in alphabetical order; each block is guarded either by the
            // writable rule or by the NONE-only rule.
            w.WriteStartElement(localName);

            // Writable attributes are written for every option except Dirty; under Dirty only when
            // their own bit is set.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", descr);
            }

            // Bits 0 to 2 belong to inherited fields (dn, rn, status), so their masks are written
            // inline rather than through local constants.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }

            // Read-only attributes such as intId appear only in a full NONE write, since any other
            // option is meant for sending data back and these cannot be set.
            if ( option == WriteXmlOption.NONE  ) 
            {
                w.WriteAttributeString("intId", intId);
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            {
                w.WriteAttributeString("name", name);
            }

            if ( option == WriteXmlOption.NONE  ) 
            {
                // XmlConvert gives culture-independent digits, e.g. 12 becomes "12".
                w.WriteAttributeString("numberOfSlotsSpanned", XmlConvert.ToString(numberOfSlotsSpanned));
            }

            if ( option == WriteXmlOption.NONE  ) 
            {
                // Same NONE-only rule as the other read-only attributes.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) 
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0) 
            {
                w.WriteAttributeString("rn", rn);
            }

            if ( option == WriteXmlOption.NONE  ) 
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ( option == WriteXmlOption.NONE  ) 
            {
                w.WriteAttributeString("slotSpanOrientation", slotSpanOrientation);
            }

            // status uses bit 2 (0x04) of the inherited mask.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0) 
            {
                w.WriteAttributeString("status", status);
            }

            if ( option == WriteXmlOption.NONE  ) 
            {
                w.WriteAttributeString("targetDn", targetDn);
            }

            // Bit 3 covers every extra property together: in Dirty mode either all of xtraProperty
            // is written or none of it.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0) 
            {
                foreach(string key in xtraProperty.Keys)
                {
                    // Keys are stored with a capitalised first letter by LoadFromXml and lowered
                    // back here, so "FooBar" is written as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes, using the same
            // option.
            base.childWriteXml(w, option);

            // Closes the element opened above, including when no attribute was written.
            w.WriteEndElement();
        }

        #endregion fenvezo mo write xml

        #region fenvezo mo load xml

        /// <summary>
        /// Load a managed object from its xml representation.
        /// </summary>
        /// <param name="r">the xml stream reader</param>
        /// <param name="handle">the BaseHandle for seaching mo by dn.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node the reader
            // reports IsEmptyElement as false.
            Boolean isEmptyElt = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child loaded below.
            SetHandle(handle);
            // Each attribute goes straight into its field, so loading leaves dirtyMask0 as it was.
            while(r.MoveToNextAttribute())
            {
                switch (r.Name) 
                {
                   	case "childAction":
                        try
                        {
                            // Plain string assignments cannot throw, so for text attributes the
                            // catch branch is not reached; it matters for the numeric cases.
                            childAction = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "descr":
                        try
                        {
                            descr = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "dn":
                        try
                        {
                            dn = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "intId":
                        try
                        {
                            intId = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "name":
                        try
                        {
                            name = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "numberOfSlotsSpanned":
                        try
                        {
                            // Text that is not a whole number from 0 to 65535 throws here and is
                            // kept in xtraProperty under "NumberOfSlotsSpanned".
                            numberOfSlotsSpanned = XmlConvert.ToUInt16(r.Value);
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "policyLevel":
                        try
                        {
                            // Text outside 0 to 4294967295, or not a number, throws here and is
                            // kept in xtraProperty under "PolicyLevel".
                            policyLevel = XmlConvert.ToUInt32(r.Value);
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "policyOwner":
                        try
                        {
                            policyOwner = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "rn":
                        try
                        {
                            rn = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "sacl":
                        try
                        {
                            sacl = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "slotSpanOrientation":
                        try
                        {
                            slotSpanOrientation = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "status":
                        try
                        {
                            status = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                  	case "targetDn":
                        try
                        {
                            targetDn = r.Value;
            		    }
            		    catch(Exception e)
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                   		break;

                    default:
                        // Unknown attributes are kept with a capitalised first letter, e.g.
                        // "extraFlag" becomes key "ExtraFlag", and WriteXml lowers it again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }

            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's content.
            if(isEmptyElt) return;

            // Walks the content until this element's end tag; text and other node kinds are
            // skipped.
            while(r.Read())
            {
                // Relies on each child's LoadFromXml reading through its own end tag, so the first
                // end element seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
      
                   // The element name picks the concrete class, e.g. a nested element is created
                   // by ClassFactory from its tag name.
                   UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                   // The child is added before it is loaded, so it keeps its place in document
                   // order even if loading it throws.
                   child.Add(ucsBase);
                   // Passes the same reader, so the child continues from its own start tag and
                   // shares this object's handle.
                   ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion fenvezo mo load xml

        /// <summary>
        /// This is a string array indicating the minimum level of user account privilege.
        /// </summary>
        /// <value>
        /// The privilege.
        /// </value>
        public static string[] AccessPrivilege = { "read-only"};

        #region Static Method 

        /// <summary>
        /// Make rn
        /// </summary>
        /// <param name="name"></param> 
        /// <returns>
        /// the rn.
        /// </returns>
        public static String MakeRn(String name) 
        {
            // Matches the "ref-[Name]" rn format in Meta; a null name gives "ref-", because
            // string.Format writes null as empty text.
            return string.Format("ref-{0}", name);
        }
        #endregion Static Method
    }
}
