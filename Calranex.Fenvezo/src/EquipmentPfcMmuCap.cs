/*
 * Holds one pfc-mmu-cap managed object, moving its attributes between XML and typed fields and
 * recording which writable fields have changed. The setters of Descr, Name, PolicyOwner and
 * ChildAction OR their own bit into the inherited dirtyMask0. In Dirty mode WriteXml reads those
 * bits and writes only the changed attributes, while MarkDirty sets every bit at once. LoadFromXml
 * fills the fields straight from attributes without touching dirtyMask0, then builds child objects
 * through ClassFactory and loads them with the same handle. The static meta fields describe each
 * attribute's XML name, access and allowed values, and MakeRn returns the fixed relative name that
 * Meta also carries.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is EquipmentPfcMmuCap class.
    /// </summary>
    public class EquipmentPfcMmuCap : FenvezoManagedObject
    {
        /// <summary>
        /// A named value for the IntId attribute; LoadFromXml takes intId as plain text and does
        /// not compare it with this constant.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// These three policy owner constants spell out the same values that PolicyOwnerMeta lists
        /// as allowed. The PolicyOwner setter stores any string unchecked, so passing one of these
        /// keeps the field within that list.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Property description.
        ///     Get method of Descr property.
        ///     Set method of Descr property.
        /// </summary>
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr  = value; } } 

        /// <summary>
        /// Property fcoe.
        ///     Get method of Fcoe property.
        /// </summary>
        public byte Fcoe { get { return fcoe; } } 

        /// <summary>
        /// Property fcoeJumboNodrop.
        ///     Get method of FcoeJumboNodrop property.
        /// </summary>
        public byte FcoeJumboNodrop { get { return fcoeJumboNodrop; } } 

        /// <summary>
        /// Property fcoeNormalNodrop.
        ///     Get method of FcoeNormalNodrop property.
        /// </summary>
        public byte FcoeNormalNodrop { get { return fcoeNormalNodrop; } } 

        /// <summary>
        /// Property intId.
        ///     Get method of IntId property.
        /// </summary>
        protected internal string IntId { get { return intId; } } 

        /// <summary>
        /// Property jumboBreakoutPort.
        ///     Get method of JumboBreakoutPort property.
        /// </summary>
        public byte JumboBreakoutPort { get { return jumboBreakoutPort; } } 

        /// <summary>
        /// Property name.
        ///     Get method of Name property.
        ///     Set method of Name property.
        /// </summary>
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name  = value; } } 

        /// <summary>
        /// Property policyLevel.
        ///     Get method of PolicyLevel property.
        /// </summary>
        public uint PolicyLevel { get { return policyLevel; } } 

        /// <summary>
        /// Property policyOwner.
        ///     Get method of PolicyOwner property.
        ///     Set method of PolicyOwner property.
        /// </summary>
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner  = value; } } 

        /// <summary>
        /// Property sacl.
        ///     Get method of Sacl property.
        /// </summary>
        public string Sacl { get { return sacl; } } 

        /// <summary>
        /// Property childAction.
        ///     Get method of ChildAction property.
        ///     Set method of ChildAction property.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from the listed punctuation, letters and
        /// digits; the Descr setter itself does not check it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Fcoe, FcoeJumboNodrop and FcoeNormalNodrop carry the range string 0-100, although a byte
        /// can hold up to 255. They are read-only, so only LoadFromXml fills them.
        /// </summary>
        public static readonly UcsPropertyMeta FcoeMeta = new UcsPropertyMeta("Fcoe", "fcoe", typeof(byte), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        public static readonly UcsPropertyMeta FcoeJumboNodropMeta = new UcsPropertyMeta("FcoeJumboNodrop", "fcoeJumboNodrop", typeof(byte), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        public static readonly UcsPropertyMeta FcoeNormalNodropMeta = new UcsPropertyMeta("FcoeNormalNodrop", "fcoeNormalNodrop", typeof(byte), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        /// <summary>
        /// The range string 0-255 matches the full span that XmlConvert.ToByte accepts when
        /// LoadFromXml parses jumboBreakoutPort.
        /// </summary>
        public static readonly UcsPropertyMeta JumboBreakoutPortMeta = new UcsPropertyMeta("JumboBreakoutPort", "jumboBreakoutPort", typeof(byte), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-255"});

        /// <summary>
        /// Name accepts up to 16 characters made of hyphen, dot, colon, underscore, letters and
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the other metas, this one gives a list of allowed values instead of a pattern,
        /// and the list matches the POLICY_OWNER_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes up to five of none, del, mod, addchild and cascade joined by commas,
        /// for example del,mod,cascade; four comma-ended tokens may be followed by one final token.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status permits up to four comma-separated words from removed, created, modified and
        /// deleted; its field and dirty bit are inherited, not declared in this class.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
  
        /// <summary>
        /// Meta ties the class name, the XML element name equipmentPfcMmuCap and the rn pfc-mmu-cap
        /// together. It lists twelve property metas, including the inherited Dn, Rn and Status but
        /// not ChildAction or IntId.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPfcMmuCap", "equipmentPfcMmuCap", "pfc-mmu-cap", _VersionMeta.Version311e, UcsMoMeta.AccessType.NamingType, new string[] {}, new string[] {""} , new UcsPropertyMeta[] { DescrMeta, DnMeta, FcoeMeta, FcoeJumboNodropMeta, FcoeNormalNodropMeta, JumboBreakoutPortMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta }); 
        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// Bits for this class's writable fields start at 0x10. FLD_MASK0_DN, RN, STATUS and
        /// XTRAPROPERTY come from the base class, so any new field needs its own bit that is
        /// distinct from these and from the inherited ones.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_POLICYOWNER = 0x80u;
        /// <summary>
        /// The union of every dirty bit: the four local bits give 0x10|0x20|0x40|0x80 = 0xF0, which
        /// is ORed with the inherited bits, and the trailing 0 leaves the value unchanged.
        /// Read-only fields have no bit here.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | 0;

        /// <summary>
        /// Mark Object Dirty 
        /// </summary>
        public override void MarkDirty() 
        {
            // This assigns rather than ORs, so every bit is set and a following Dirty-mode
            // WriteXml writes childAction, descr, name, policyOwner, dn, rn, status and the extra
            // properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only the fields that have setters record their changes in dirtyMask0; inside this class
        /// the others change only through LoadFromXml.
        /// </summary>
        string childAction;
        string descr;
        byte fcoe;
        byte fcoeJumboNodrop;
        byte fcoeNormalNodrop;
        string intId;
        byte jumboBreakoutPort;
        string name;
        uint policyLevel;
        string policyOwner;
        string sacl;
        /// <summary>
        /// Add child object of type ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase, and in that case
            // nothing is added.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Write Xml representation of this Mo using the specified XmlWriter and write option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name that Meta also records.
            WriteXml(w, "equipmentPfcMmuCap", option);
        }

        /// <summary>
        /// Write Xml representation of this Mo using the specified XmlWriter, Name of the tag and write option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, when IsDirty() reports false, nothing is written, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute that has a dirty bit is written under any option other than Dirty,
            // and under Dirty only when its bit is set. For example, if only Name was set, the
            // Dirty output carries name but not descr or policyOwner.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only attributes have no dirty bit and are written only under
            // WriteXmlOption.All, so Dirty output never carries the five numeric attributes, intId
            // or sacl.
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert.ToString produces culture-independent decimal text, so 40 becomes
                // "40", which XmlConvert.ToByte in LoadFromXml reads back.
                w.WriteAttributeString("fcoe", XmlConvert.ToString(fcoe));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fcoeJumboNodrop", XmlConvert.ToString(fcoeJumboNodrop));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fcoeNormalNodrop", XmlConvert.ToString(fcoeNormalNodrop));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", intId);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("jumboBreakoutPort", XmlConvert.ToString(jumboBreakoutPort));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option == WriteXmlOption.All))
            {
                // A uint is written in full, up to 4294967295, and LoadFromXml reads it back with
                // XmlConvert.ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Extra properties are written back as attributes, passing through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call LoadFromXml
            // uses when storing them.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }

            // Children come after every attribute, because XmlWriter rejects attributes once child
            // content has started; they are written before the end element so they nest inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load ManagedObject representation from the specified XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node
            // it reports false. Capturing it here stops a self-closing element from reading on
            // into the nodes that follow it.
            bool mtIsEmptyElement = r.IsEmptyElement;
            // This same handle is passed on to every child loaded below.
            SetHandle(handle);

            // Each known attribute goes straight to its field. Assignment does not touch
            // dirtyMask0, so loading by itself records no changes for these fields.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                          case "childAction": 
                            childAction = r.Value;
                            break;

                          case "descr": 
                            descr = r.Value;
                            break;

                          case "dn": 
                            dn = r.Value;
                            break;

                          case "fcoe": 
                            // XmlConvert.ToByte throws on text that is not a whole number in
                            // 0-255, such as "300". The catch below then keeps the raw text as an
                            // extra property, and fcoe keeps its earlier value.
                            fcoe = XmlConvert.ToByte(r.Value);
                            break;

                          case "fcoeJumboNodrop": 
                            fcoeJumboNodrop = XmlConvert.ToByte(r.Value);
                            break;

                          case "fcoeNormalNodrop": 
                            fcoeNormalNodrop = XmlConvert.ToByte(r.Value);
                            break;

                          case "intId": 
                            intId = r.Value;
                            break;

                          case "jumboBreakoutPort": 
                            jumboBreakoutPort = XmlConvert.ToByte(r.Value);
                            break;

                          case "name": 
                            name = r.Value;
                            break;

                          case "policyLevel": 
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                          case "policyOwner": 
                            policyOwner = r.Value;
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

                    // Unknown attribute names are kept under a key with its first letter
                    // upper-cased, so WriteXml can write them out again.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A failed conversion ends up here, so a bad value is kept as text instead of
                    // stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);              
                }
            }

            // A self-closing element has no children and no end element to wait for.
            if (mtIsEmptyElement) return;
            // Reads until the end element that closes this object; text and other kinds of node
            // are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                   // Each child element becomes an object chosen by its element name; it is added
                   // to child and then reads its own subtree. This relies on the child's
                   // LoadFromXml stopping at the child's own end, so that the next EndElement seen
                   // here belongs to this object.
                   UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                   child.Add(child_1);
                   child_1.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Create a string representation of the RN using current key properties and marker prefix and other naming props.
        /// </summary>
        public static string MakeRn()
        {
            // With no format arguments string.Format returns the text unchanged, so the rn is
            // always pfc-mmu-cap, the same name given to Meta.
            string rn = string.Format("pfc-mmu-cap");
            return rn;
        }
    }
}
