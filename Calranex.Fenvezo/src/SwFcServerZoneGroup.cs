/*
 * Represents a zone-group object as a managed object that is read from and written to XML elements
 * named swFcServerZoneGroup. LoadFromXml copies the element's attributes into fields, keeps
 * unknown or unparsable ones in the extra-property map, and builds nested children through the
 * class factory; WriteXml emits them back in a fixed order. The setters for ChildAction, Id and
 * Name record changes as bits in dirtyMask0, and a Dirty write uses those bits to emit only
 * changed attributes. The fields with getters only are written just under AllConfig. The static
 * metas describe each property and the zone-group-[Id] relative name that MakeRn builds.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The fields map one-to-one onto XML attributes; dn, rn, status, xtraProperty, child and
    /// dirtyMask0 are not declared here and are used as state inherited from the base class.
    /// </summary>
    public class SwFcServerZoneGroup : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four values LcMeta lists for the lc attribute; Lc has no setter, so they
        /// describe values received from XML rather than values to assign.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        
        public const string LC_AVAILABLE = "available";
        
        public const string LC_DEALLOCATED = "deallocated";
        
        public const string LC_REPURPOSED = "repurposed";
        
        /// <summary>
        /// Bit 4 of dirtyMask0. WriteXml tests bits 0 to 3 for dn, rn, status and the extra
        /// properties, and bits 5 and 6 belong to Id and Name.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        
        private const uint FLD_MASK0_ID = 32u;
        
        private const uint FLD_MASK0_NAME = 64u;
        
        /// <summary>
        /// 127 sets bits 0 through 6, which covers every bit WriteXml tests, so after MarkDirty a
        /// Dirty write emits the same mask-gated attributes as a full write.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        
        private string childAction;
        
        /// <summary>
        /// epDn, lc, peerDn, sacl and serverDn have getters only and are set only by LoadFromXml;
        /// WriteXml emits them only under AllConfig.
        /// </summary>
        private string epDn;
        
        private uint id;
        
        private string lc;
        
        private string name;
        
        private string peerDn;
        
        private string sacl;
        
        private string serverDn;
        
        #region Property Meta
        
        /// <summary>
        /// Each property meta pairs a C# property name with the XML attribute name that WriteXml
        /// and LoadFromXml use, for example Dn with dn.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Id is the only property marked NAMING, and its value fills the [Id] slot of the rn
        /// pattern in Meta that MakeRn reproduces.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, null, null, null, new string[] {
                    "allocated", 
                    "available", 
                    "deallocated", 
                    "repurposed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Name is READ_WRITE here. Its pattern allows 0 to 16 letters, digits or - . : _, so an
        /// empty name also matches.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Sacl carries a different version from the other properties. Its pattern accepts up to
        /// five comma-separated entries drawn from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ICKEY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta ServerDnMeta = new UcsPropertyMeta("ServerDn", "serverDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ICKEY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion

        #region Managed Object Meta 
        
        /// <summary>
        /// Meta ties together the class name, the XML element name, the rn pattern zone-group-[Id],
        /// one child class name, the read-only privilege and the ten property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcServerZoneGroup", "swFcServerZoneGroup", "zone-group-[Id]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Server, new string[] {"SwZoneInitiatorMember"}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, EpDnMeta, IdMeta, LcMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, ServerDnMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "read-only" };
        #endregion

        #region Operator
        /// <summary>
        /// The mask is assigned rather than OR-ed, so any bit outside FLD_MASK0 is cleared.
        /// Afterwards every mask-gated attribute in WriteXml counts as changed.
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
                // The setters OR in their bit and never clear one, so a field stays marked until
                // dirtyMask0 is assigned again, as MarkDirty does.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string EpDn
        {
            get
            {
                return epDn; 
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
                // For example, on an object whose mask is 0, setting Id to 3 leaves dirtyMask0 at
                // 32, so a Dirty write emits id but not dn, rn, name or childAction.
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
            set
            {
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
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

        public string ServerDn
        {
            get
            {
                return serverDn; 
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
            // Delegates with the fixed element name swFcServerZoneGroup, which is the XML name
            // given in Meta.
            WriteXml(w, "swFcServerZoneGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // With Dirty, an unchanged object writes nothing at all: no element, no attributes and
            // no children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                // nothing to write
                return;
            }
            w.WriteStartElement(localName);
            // Mask-gated attributes are written for every option except Dirty. With Dirty they are
            // written only when their bit is set, and 1u << 4 here is the 16 of
            // FLD_MASK0_CHILDACTION.
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 4)) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 0)) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // The getter-only fields have no dirty bit, so they appear only in AllConfig output
            // and are left out under Dirty or any other option.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 5)) != 0))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("lc", lc);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 6)) != 0))
            {
                w.WriteAttributeString("name", name);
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
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("serverDn", serverDn);
            }
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 3 gates all extra properties together. Keys are stored with an upper first
            // letter and written with a lower one, so an attribute read as fooBar is stored as
            // FooBar and written back as fooBar.
            if ((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & (1u << 3)) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside this element, after all of its attributes and before the end tag,
            // as XmlWriter requires attributes to precede child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement; 
            SetHandle(handle);
            // A field with no matching attribute keeps its previous value, and loading never
            // touches dirtyMask0.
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
                        case "epDn":
                            epDn = r.Value;
                            break;
                        case "id":
                            // XmlConvert.ToUInt32 throws on text that is not an integer in 0 to
                            // 4294967295, such as -1 or 4294967296. The catch below then stores
                            // the raw text as extra property Id, and id keeps its old value.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lc":
                            lc = r.Value;
                            break;
                        case "name":
                            name = r.Value;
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
                        case "serverDn":
                            serverDn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with the first letter upper-cased so
                            // that WriteXml can emit them again in their original form.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (empty) return;
            // The loop returns at the first EndElement, which is this element's own only if each
            // nested LoadFromXml leaves the reader past its child's end tag. Text and other node
            // types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The element name selects the class to build, and each child receives the
                    // same handle as its parent.
                    UcsBase _child = (UcsBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_child);
                    _child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the id alone; for example, id 7 gives zone-group-7,
        /// matching the rn pattern in Meta.
        /// </summary>
        public static string MakeRn(
                uint id)
        {
            return string.Format("zone-group-{0}", id.ToString());
        }

        #endregion
    }
    #region Meta Classes

    #endregion
}
