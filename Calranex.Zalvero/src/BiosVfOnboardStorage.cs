/*
 * Holds one string setting, vpOnboardSCUStorageSupport, together with dn, rn and status, and
 * converts the object to and from a single XML element. Static UcsPropertyMeta fields describe the
 * four attributes and are gathered into Meta. The 32-bit dirtyMask0 records which fields changed:
 * bit 0 is dn, bit 1 rn, bit 2 status, bit 3 the extra attributes and bit 4
 * vpOnboardSCUStorageSupport. WriteXml reads that mask when asked for dirty-only output.
 * LoadFromXml fills the fields from attributes, keeps unknown attributes in xtraProperty, then
 * builds nested child objects through ClassFactory that WriteXml later writes back out through
 * childWriteXml.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfOnboardStorage : ZalveroManagedObject
    {
        #region BiosVfOnboardStorageConsts
        /// <summary>
        /// The allowed-value list in VpOnboardSCUStorageSupportMeta includes both the capitalized
        /// and the lower-case spellings, so either casing is listed as valid; the property setter
        /// itself checks no value.
        /// </summary>
        public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED = "Disabled";
        public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED = "Enabled";
        public const string _VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED = "disabled";
        public const string _VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED = "enabled";
        public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        #endregion
        
        #region Dn
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Status
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        #endregion
        
        #region VpOnboardSCUStorageSupport
        public static readonly UcsPropertyMeta VpOnboardSCUStorageSupportMeta = new UcsPropertyMeta("VpOnboardSCUStorageSupport", "vpOnboardSCUStorageSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED, VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED, _VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED, _VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED, VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});
        #endregion
        
         #region Constructors
        public BiosVfOnboardStorage()
        {
        }
        #endregion
        
        #region MO Meta
        /// <summary>
        /// Meta lists the four property descriptors in the same order as the fields above; its name
        /// string "Onboard-Storage" matches what MakeRn returns, and its "admin" entry matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardStorage", "biosVfOnboardStorage", "Onboard-Storage", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpOnboardSCUStorageSupportMeta}); 
        
        public static readonly UcsMoMeta ModularMeta = BiosVfOnboardStorageModular.Meta;
        #endregion
        
        public override void MarkDirty()
        {
            // 0x1f is binary 11111, which sets bits 0 through 4, so a later Dirty-mode WriteXml
            // emits dn, rn, status, vpOnboardSCUStorageSupport and every xtraProperty attribute.
            dirtyMask0 = (uint)0x1fu;
        }
        
        /// <summary>
        /// Only LoadFromXml fills this field and the property has no setter. No dirty bit tracks
        /// it, and WriteXml writes it back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string vpOnboardSCUStorageSupport;
        
        #region VpOnboardSCUStorageSupport property

        /// <summary>
        /// Get property vpOnboardSCUStorageSupport
        /// </summary>
    public string VpOnboardSCUStorageSupport
        {
            get
            {
               return this.vpOnboardSCUStorageSupport;
            }
            set
            {
                // Bit 4 marks this field as changed on every assignment, even one that repeats the
                // old value or assigns null. For example, a mask of 0 becomes 0x10, so the
                // attribute checks in Dirty-mode WriteXml select only vpOnboardSCUStorageSupport.
                dirtyMask0 |= (uint)(1 << 4);
                this.vpOnboardSCUStorageSupport = value;
            }
        }
        
        #endregion
        
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        #region Xml Serialization

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfOnboardStorage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as unchanged writes nothing, not even
            // an empty element, and its children are skipped as well because the return comes
            // before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // childAction goes out only for All; any other option that is not Dirty still writes
            // every remaining attribute but leaves this one out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 1)) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 4)) != 0))
            {
                w.WriteAttributeString("vpOnboardSCUStorageSupport", this.vpOnboardSCUStorageSupport);
            }
            
            // The extra attributes share bit 3 and are written as one group. Their names pass
            // through FirstCharLower here, the counterpart of the FirstCharUpper applied when
            // LoadFromXml stored them.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) != 0)) {
                foreach (string key in this.xtraProperty.Keys)
                {
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children are written inside this element, before the end tag, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region Deserialize

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement has to be read before the attribute loop, because once the reader
            // sits on an attribute it reports false. A self-closing element therefore returns
            // right after its attributes are read.
            bool hasChildren = !r.IsEmptyElement;
            
            this.SetHandle(handle);
            
            // Attributes are matched by exact, case-sensitive name. Unrecognized names, and any
            // exception raised inside the switch, both send the attribute into xtraProperty.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "rn":
                            rn = r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;
                        
                        case "vpOnboardSCUStorageSupport":
                            vpOnboardSCUStorageSupport = r.Value;
                            break;
                        
                    default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch
                    {
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
            
            if (!hasChildren) 
            {
                return;
            }
            
            // The loop stops at the first EndElement reached at this level, which is this
            // element's own end tag, provided each child's LoadFromXml reads through its own end
            // tag as this method does. Text and other non-element nodes are passed over.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    break;
                }
                
                if (r.NodeType == XmlNodeType.Element) {
                    
                    // Without a handle, the model type given to ClassFactory is 0. With a handle,
                    // it is cast to ZalveroHandle, so any other BaseHandle subtype throws
                    // InvalidCastException.
                    UcsBase b = ClassFactory.CreateObject(r.Name, (ModelType)(handle != null ? (int)((ZalveroHandle)handle).ModelType : 0));
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Mo Creation
        /// <summary>
        /// The name has no variable part, so the method takes no arguments; String.Format with no
        /// placeholders returns the text unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("Onboard-Storage");
        }
        #endregion
        
        #region Access Privileges

        /// <summary>
        /// This holds the same role list as the "admin" entry given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #endregion
    }
}
