/*
 * Holds one string setting, vpOnboardSCUStorageSWStack, beside dn, rn and status, and reads and
 * writes the object as a single XML element. The property descriptors are combined into Meta, and
 * dirtyMask0 tracks edits with one bit per field: 0 dn, 1 rn, 2 status, 3 extra attributes, 4
 * vpOnboardSCUStorageSWStack. WriteXml emits every attribute, or in Dirty mode only those whose
 * bit is set, and then writes the children. LoadFromXml does the reverse: known attributes go to
 * fields, unknown ones go to xtraProperty, and each nested element becomes a child built by
 * ClassFactory.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfOnboardStorageSWStack : ZalveroManagedObject
    {
        #region BiosVfOnboardStorageSWStackConsts
        /// <summary>
        /// These three strings make up the allowed-value list in VpOnboardSCUStorageSWStackMeta;
        /// assigning the property does not enforce that list.
        /// </summary>
        public const string VP_ONBOARD_SCUSTORAGE_SWSTACK_INTEL_RSTE = "Intel RSTe";
        public const string VP_ONBOARD_SCUSTORAGE_SWSTACK_LSI_SW_RAID = "LSI SW RAID";
        public const string VP_ONBOARD_SCUSTORAGE_SWSTACK_PLATFORM_DEFAULT = "platform-default";
        #endregion
        
        #region Dn
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Status
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        #endregion
        
        #region VpOnboardSCUStorageSWStack
        public static readonly UcsPropertyMeta VpOnboardSCUStorageSWStackMeta = new UcsPropertyMeta("VpOnboardSCUStorageSWStack", "vpOnboardSCUStorageSWStack", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_ONBOARD_SCUSTORAGE_SWSTACK_INTEL_RSTE, VP_ONBOARD_SCUSTORAGE_SWSTACK_LSI_SW_RAID, VP_ONBOARD_SCUSTORAGE_SWSTACK_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});
        #endregion
        
         #region Constructors
        public BiosVfOnboardStorageSWStack()
        {
        }
        #endregion
        
        #region MO Meta
        /// <summary>
        /// The four descriptors here are the ones WriteXml and LoadFromXml handle by name; the
        /// "Onboard-SCU-Storage-SWStack" string is also what MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardStorageSWStack", "biosVfOnboardStorageSWStack", "Onboard-SCU-Storage-SWStack", _VersionMeta.Version151x, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpOnboardSCUStorageSWStackMeta}); 
        
        public static readonly UcsMoMeta ModularMeta = BiosVfOnboardStorageSWStackModular.Meta;
        #endregion
        
        public override void MarkDirty()
        {
            // Sets bits 0 to 4 (0x1f), covering dn, rn, status, the extra-attribute group and
            // vpOnboardSCUStorageSWStack, so a Dirty-mode write then includes them all.
            dirtyMask0 = (uint)0x1fu;
        }
        
        private string vpOnboardSCUStorageSWStack;
        
        #region VpOnboardSCUStorageSWStack property

        /// <summary>
        /// Get property vpOnboardSCUStorageSWStack
        /// </summary>
    public string VpOnboardSCUStorageSWStack
        {
            get
            {
               return this.vpOnboardSCUStorageSWStack;
            }
            set
            {
                // Every assignment sets bit 4, whether or not the value changes. Starting from a
                // clean mask of 0 this yields 0x10, and a Dirty-mode write then emits only the
                // vpOnboardSCUStorageSWStack attribute.
                dirtyMask0 |= (uint)(1 << 4);
                this.vpOnboardSCUStorageSWStack = value;
            }
        }
        
        #endregion
        
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        #region Xml Serialization

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfOnboardStorageSWStack", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            // An object that IsDirty reports as unchanged is skipped entirely in Dirty mode,
            // including its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // With no childAction field in this class, All and every other non-Dirty option write
            // the same set of attributes.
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
                w.WriteAttributeString("vpOnboardSCUStorageSWStack", this.vpOnboardSCUStorageSWStack);
            }
            
            // Bit 3 covers all extra attributes at once. Each stored key is turned back through
            // FirstCharLower, mirroring the FirstCharUpper used when loading.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) != 0)) {
                foreach (string key in this.xtraProperty.Keys)
                {
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Nested objects are written before the end tag so that they stay inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region Deserialize

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This is captured while the reader is still on the element itself; after
            // MoveToNextAttribute, IsEmptyElement would report false even for a self-closing tag.
            bool hasChildren = !r.IsEmptyElement;
            
            this.SetHandle(handle);
            
            // Attribute names are compared exactly and case-sensitively. An unknown name, or an
            // exception thrown in the switch, leaves the attribute in xtraProperty under
            // FirstCharUpper of its name.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "rn":
                            rn = r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;
                        
                        case "vpOnboardSCUStorageSWStack":
                            vpOnboardSCUStorageSWStack = r.Value;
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
            
            // Reading continues until an EndElement appears at this level, normally this element's
            // own end tag, since each child's LoadFromXml consumes its own subtree. Non-element
            // nodes are ignored.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    break;
                }
                
                if (r.NodeType == XmlNodeType.Element) {
                    
                    // The model type is 0 when no handle is given; otherwise the handle must be a
                    // ZalveroHandle or the cast throws.
                    UcsBase b = ClassFactory.CreateObject(r.Name, (ModelType)(handle != null ? (int)((ZalveroHandle)handle).ModelType : 0));
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Mo Creation
        /// <summary>
        /// The result is always the same fixed string; String.Format without placeholders returns
        /// it as written.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("Onboard-SCU-Storage-SWStack");
        }
        #endregion
        
        #region Access Privileges

        /// <summary>
        /// The role here matches the "admin" list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #endregion
    }
}
