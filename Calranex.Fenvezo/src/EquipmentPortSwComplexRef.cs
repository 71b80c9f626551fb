/*
 * Holds the attributes of an equipmentPortSwComplexRef managed object, filling them from an XML
 * element and writing them back out as XML. LoadFromXml copies known attributes into fields,
 * parses the numeric ones with XmlConvert, and sends unknown or unparsable attributes to the
 * inherited xtraProperty map before it builds child objects through ClassFactory. Setters of
 * writable properties set a bit in the inherited dirtyMask0. WriteXml with the Dirty option writes
 * only the attributes whose bit is set, while All writes every attribute. MarkDirty sets every
 * bit, so a later dirty write includes all the tracked attributes.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The dn, rn, status, dirtyMask0, xtraProperty and child members used below are inherited;
    /// this class adds its own fields and maps them to XML attribute names.
    /// </summary>
    public class EquipmentPortSwComplexRef : FenvezoManagedObject
    {
        #region ucs managed object specifics
        /// <summary>
        /// Nothing here checks IntId against this value; IntId is only ever assigned by
        /// LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// These three strings match the allowed values in PolicyOwnerMeta, but the PolicyOwner
        /// setter stores any string without checking it.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// This class's dirty bits start at 16 because WriteXml tests bits 1, 2, 4 and 8 directly
        /// for dn, rn, status and the extra properties, so a new flag must not reuse those bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_DESCR = 32;
        
        private const uint FLD_MASK0_NAME = 64;
        
        private const uint FLD_MASK0_POLICYOWNER = 128;
        
        private const uint FLD_MASK0_SWCOMPLEXID = 256;
        
        /// <summary>
        /// 511 is 1+2+4+8+16+32+64+128+256, the union of all nine bits WriteXml tests, so assigning
        /// it marks every dirty-gated attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        
        #endregion

        #region property metadata

        /// <summary>
        /// Each property meta is assigned once in the static constructor and then gathered into
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta MaxPortIdMeta;

        public static readonly UcsPropertyMeta MinPortIdMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SlotIdMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwComplexIdMeta;

        #endregion

        #region Managed Object Meta
        public static readonly UcsMoMeta Meta;
        #endregion

        #region Constructor
        /// <summary>
        /// The runtime runs this once before the type is first used, so every meta exists before
        /// any instance is created; Meta must be built last because its array reads the property
        /// metas assigned above it.
        /// </summary>
        static EquipmentPortSwComplexRef()
        {
            // The pattern allows 0 to 256 characters drawn from the listed punctuation, letters
            // and digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            MaxPortIdMeta = new UcsPropertyMeta("MaxPortId", "maxPortId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            MinPortIdMeta = new UcsPropertyMeta("MinPortId", "minPortId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // Name is narrower than Descr: at most 16 characters of dash, dot, colon, underscore,
            // letters and digits, for example "uplink-1".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // The pattern allows up to five comma-separated entries from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // Status is the only ReadWrite inherited property listed here; its pattern allows up
            // to four comma-separated entries such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // SwComplexId is the only property with Naming access and fills the [SwComplexId]
            // placeholder in the rn pattern given to Meta.
            SwComplexIdMeta = new UcsPropertyMeta("SwComplexId", "swComplexId", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // The rn pattern agrees with MakeRn, so SwComplexId 3 gives "port-sw-complex-ref-3";
            // ChildAction and IntId have fields but no entry in this list.
            Meta = new UcsMoMeta("EquipmentPortSwComplexRef", "equipmentPortSwComplexRef", "port-sw-complex-ref-[SwComplexId]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, MaxPortIdMeta, MinPortIdMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, SwComplexIdMeta });
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Every field stays at its default value (null strings, zero numbers) until LoadFromXml or
        /// a setter fills it.
        /// </summary>
        public EquipmentPortSwComplexRef()
        {
            
        }
        #endregion

        #region Getters / Setters

        private string childAction;

        /// <summary>
        /// The setter marks bit 16 even when the new value equals the old one, because no setter
        /// compares values before marking.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        private string descr;

        public string Descr
        {
            get { return descr; }
            // Nothing in this class clears a dirty bit once a setter sets it, so the attribute
            // stays in every later Dirty write.
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Because there is no setter and no dirty bit, intId reaches XML only under
        /// WriteXmlOption.All.
        /// </summary>
        private string intId;

        protected internal string IntId
        {
            get { return intId; }
        }

        /// <summary>
        /// MaxPortId and MinPortId are read-only and come only from LoadFromXml, which parses them
        /// as 32-bit unsigned integers.
        /// </summary>
        private uint maxPortId;

        public uint MaxPortId
        {
            get { return maxPortId; }
        }

        private uint minPortId;

        public uint MinPortId
        {
            get { return minPortId; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        private uint policyLevel;

        public uint PolicyLevel
        {
            get { return policyLevel; }
        }

        private string policyOwner;

        /// <summary>
        /// The setter accepts any string, including values outside the POLICY_OWNER_* constants.
        /// </summary>
        public string PolicyOwner
        {
            get { return policyOwner; }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        private string sacl;

        public string Sacl
        {
            get { return sacl; }
        }

        private uint slotId;

        public uint SlotId
        {
            get { return slotId; }
        }

        private ushort swComplexId;

        /// <summary>
        /// Setting this updates neither rn nor dn; MakeRn builds the matching rn from the new
        /// value.
        /// </summary>
        public ushort SwComplexId
        {
            get { return swComplexId; }
            set
            {
                dirtyMask0 |= FLD_MASK0_SWCOMPLEXID;
                swComplexId = value;
            }
        }

        #endregion

        #region Child Management
        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that does not derive
        /// from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region Equipment methods


        #endregion

        #region NamingProperties

        public static string[] AccessPrivilege = new []{ "" };

        #endregion

        #region Serialization

        /// <summary>
        /// Read-only attributes such as intId, maxPortId and sacl have no dirty bit, so even after
        /// this call a Dirty write leaves them out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name must match the one given to Meta so the output reads back as the
            // same type.
            WriteXml(w, "equipmentPortSwComplexRef", option);
        }

        /// <summary>
        /// With Dirty and nothing dirty, the method writes no element at all. Otherwise each
        /// attribute is either gated by its dirty bit, which is ignored unless the option is Dirty,
        /// or written only when the option is All. An option that is neither All nor Dirty
        /// therefore writes the gated attributes and skips the All-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers in a culture-independent way, which is the form the
                // XmlConvert.ToUInt32 call in LoadFromXml reads back.
                w.WriteAttributeString("maxPortId", XmlConvert.ToString(maxPortId));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minPortId", XmlConvert.ToString(minPortId));
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SWCOMPLEXID) != 0))
            {
                w.WriteAttributeString("swComplexId", XmlConvert.ToString(swComplexId));
            }
            
            // One bit gates all extra properties together; FirstCharLower reverses the
            // FirstCharUpper used when they were stored, so "FooBar" is written as "fooBar".
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
                }
            }

            // Children are written only after every attribute, because XmlWriter throws
            // InvalidOperationException if an attribute is written after child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this object's element when the call starts.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, because once MoveToNextAttribute moves the reader
            // onto an attribute the property is false.
            bool isEmpty = r.IsEmptyElement;

            // The same handle is also passed to every child built below.
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                // A malformed number makes XmlConvert throw, for example maxPortId="-1" or "abc".
                // The catch then stores the raw text in xtraProperty as "MaxPortId", and the field
                // keeps its earlier value.
                try
                {
                    switch (r.Name)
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
                        
                        case "intId":
                            intId = r.Value;
                         break;
                        
                        case "maxPortId":
                            maxPortId = XmlConvert.ToUInt32(r.Value);
                         break;
                        
                        case "minPortId":
                            minPortId = XmlConvert.ToUInt32(r.Value);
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
                        
                        case "slotId":
                            slotId = XmlConvert.ToUInt32(r.Value);
                         break;
                        
                        case "status":
                            status = r.Value;
                         break;
                        
                        case "swComplexId":
                            // The value is parsed as a 16-bit number, so "70000" overflows and
                            // ends up in xtraProperty instead of in swComplexId.
                            swComplexId = XmlConvert.ToUInt16(r.Value);
                         break;
                        
                        default:
                            // Unknown attributes keep their text under a name with the first
                            // letter capitalized, for example "fooBar" becomes "FooBar", and
                            // WriteXml writes them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (isEmpty) return;
                
            // Each child's LoadFromXml consumes its own subtree, so the next EndElement reached
            // here closes this element; text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before its own load runs, so it stays in the
                    // list even if that load throws.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Dn/Rn creation

        /// <summary>
        /// For example, swComplexId 7 gives "port-sw-complex-ref-7".
        /// </summary>
        public static string MakeRn(ushort swComplexId)
        {
            return string.Format("port-sw-complex-ref-{0}", swComplexId.ToString());
        }
        #endregion
    }
}
