/*
 * Represents a user zone as a managed object read from and written to swFcUserZone XML elements.
 * LoadFromXml copies known attributes into fields, keeps unknown or unparsable ones in the
 * extra-property map, and builds nested children through the class factory; WriteXml writes them
 * back in a fixed order. Only ChildAction and Id have setters, each marking a bit in dirtyMask0
 * that the Dirty write option consults. name, lc, operState, peerDn and sacl are set only by
 * loading and written only under AllConfig. MakeRn forms the zone-[Id] relative name declared in
 * Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The fields map onto XML attributes; dn, rn, status, xtraProperty, child and dirtyMask0 are
    /// not declared here and are used as inherited state.
    /// </summary>
    public class SwFcUserZone : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four lc values that LcMeta lists; Lc has no setter, so they only describe
        /// values read from XML.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        
        public const string LC_AVAILABLE = "available";
        
        public const string LC_DEALLOCATED = "deallocated";
        
        public const string LC_REPURPOSED = "repurposed";
        
        /// <summary>
        /// These are the ten operState values listed in OperStateMeta. OperState is getter-only, so
        /// these describe values that LoadFromXml stores, and the load does not check against this
        /// list.
        /// </summary>
        public const string OPER_STATE_ACTIVE = "active";
        
        public const string OPER_STATE_APPLIED = "applied";
        
        public const string OPER_STATE_APPLY_PENDING = "apply-pending";
        
        public const string OPER_STATE_APPLYING = "applying";
        
        public const string OPER_STATE_CREATE_FAILED = "create-failed";
        
        public const string OPER_STATE_CREATED = "created";
        
        public const string OPER_STATE_DELETED = "deleted";
        
        public const string OPER_STATE_NOT_ACTIVE = "not-active";
        
        public const string OPER_STATE_NOT_APPLIED = "not-applied";
        
        public const string OPER_STATE_ZONE_MERGE_FAILURE = "zone-merge-failure";
        
        /// <summary>
        /// Bit 4 of dirtyMask0. WriteXml tests bits 0 to 3 for dn, rn, status and the extra
        /// properties, and bit 5 for Id; Name has no bit here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        
        private const uint FLD_MASK0_ID = 32u;
        
        /// <summary>
        /// 63 sets bits 0 through 5, every bit WriteXml tests in this class. Name is not gated by a
        /// bit and appears only under AllConfig.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        
        private string childAction;
        
        private uint id;
        
        private string lc;
        
        /// <summary>
        /// name, lc, operState, peerDn and sacl have getters only and are filled only by
        /// LoadFromXml.
        /// </summary>
        private string name;
        
        private string operState;
        
        private string peerDn;
        
        private string sacl;
        
        #region Property Meta
        
        /// <summary>
        /// Each property meta pairs a C# property name with the XML attribute name used by WriteXml
        /// and LoadFromXml, for example OperState with operState.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Id is the only NAMING property, and its value fills the [Id] slot of the zone-[Id]
        /// pattern that MakeRn reproduces.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, null, null, null, new string[] {
                    "allocated", 
                    "available", 
                    "deallocated", 
                    "repurposed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Unlike the zone group, Name here is ICKEY rather than READ_WRITE. Its pattern requires 1
        /// to 64 letters, digits or - . : _, so an empty name does not match.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, null, null, null, new string[] {
                    "active", 
                    "applied", 
                    "apply-pending", 
                    "applying", 
                    "create-failed", 
                    "created", 
                    "deleted", 
                    "not-active", 
                    "not-applied", 
                    "zone-merge-failure"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The sacl pattern accepts up to five comma-separated entries from none, del, mod,
        /// addchild and cascade, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ICKEY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion

        #region Managed Object Meta 
        
        /// <summary>
        /// Meta ties together the class name, the element name swFcUserZone, the rn pattern
        /// zone-[Id], one child class name, the read-only privilege and the nine property metas
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcUserZone", "swFcUserZone", "zone-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.Server, new string[] {"SwFcEndpoint"}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, LcMeta, NameMeta, OperStateMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "read-only" };
        #endregion

        #region Operator
        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so any bit outside 0 to 5 is cleared and
        /// every mask-gated attribute counts as changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        protected internal string ChildAction
        {
            get
            {
                return childAction; 
            }
            set
            {
                childAction = value; 
                // The setter ORs in bit 4 and never clears bits. Only an assignment to dirtyMask0,
                // as in MarkDirty, resets the mark.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public uint Id
        {
            get
            {
                return id; 
            }
            set
            {
                id = value; 
                // For example, with a mask of 0, setting Id to 9 leaves dirtyMask0 at 32, so a
                // Dirty write emits only id among the mask-gated attributes.
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        public string Lc
        {
            get
            {
                return lc; 
            }
        }

        public string Name
        {
            get
            {
                return name; 
            }
        }

        public string OperState
        {
            get
            {
                return operState; 
            }
        }

        public string PeerDn
        {
            get
            {
                return peerDn; 
            }
        }

        public string Sacl
        {
            get
            {
                return sacl; 
            }
        }

        #endregion

        #region Methods
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Delegates with the fixed element name swFcUserZone, the XML name given in Meta.
            WriteXml(w, "swFcUserZone", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // With Dirty, an unchanged object produces no output, not even an empty element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                // nothing to write
                return;
            }
            w.WriteStartElement(localName);
            // For any option except Dirty, the mask-gated attributes are written regardless of the
            // bits. With Dirty, each needs its bit; 1u << 4 equals FLD_MASK0_CHILDACTION and 1u <<
            // 5 equals FLD_MASK0_ID.
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 4)) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 0)) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 5)) != 0))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("lc", lc);
            }
            // name has no dirty bit in this class, so unlike the zone group it is left out of
            // Dirty output even when it differs from the server's copy.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 1)) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 3 gates every extra property together. Keys stored as FooBar are written as
            // fooBar by lower-casing the first letter.
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 3)) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements are written after all attributes and before the end tag, since
            // XmlWriter needs attributes before child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first because after MoveToNextAttribute the reader is on an
            // attribute node and IsEmptyElement no longer reflects the element.
            bool empty = r.IsEmptyElement; 
            SetHandle(handle);
            // Attributes that are absent leave their fields unchanged, and nothing here updates
            // dirtyMask0.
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
                        case "id":
                            // Text outside 0 to 4294967295 or not a plain integer, such as 12a,
                            // makes XmlConvert.ToUInt32 throw. The catch then keeps the raw text
                            // as extra property Id, and id is not changed.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lc":
                            lc = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operState":
                            operState = r.Value;
                            break;
                        case "peerDn":
                            peerDn = r.Value;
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
                            // Unknown attributes are kept under an upper-cased first letter so
                            // WriteXml can write them back with their original lower-case start.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes or end tag, so the read loop below would
            // run into the following sibling.
            if (empty) return;
            // The loop stops at the first EndElement, which is this element's own tag only when
            // every nested LoadFromXml has consumed its child through its end tag; text and other
            // node kinds are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The element name picks the class to instantiate, and the child is added
                    // before loading and shares the parent's handle.
                    UcsBase _child = (UcsBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_child);
                    _child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The name depends only on the id; for example, id 12 gives zone-12, the form of the rn
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(
                uint id)
        {
            return string.Format("zone-{0}", id.ToString());
        }

        #endregion
    }
    #region Meta Classes

    #endregion
}
