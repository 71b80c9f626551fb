/*
 * Models a shared IO module as a read-only object loaded from XML and written back to XML, in the
 * same pattern as EquipmentPsuFan. LoadFromXml copies each known attribute into a string field,
 * puts unknown names into xtraProperty and builds child objects through ClassFactory, loading each
 * one recursively. Every field is kept as text, so nothing is converted while loading. WriteXml
 * writes all attributes only under WriteXmlOption.All, then the children. Meta is null here;
 * ModularMeta is the only metadata field set.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// EquipmentSharedIOModule class
    /// </summary>

    public class EquipmentSharedIOModule : ZalveroManagedObject
    {        
        
        #region Constructors

        /// <summary>
        /// Leaves every field null until LoadFromXml assigns the attributes present in the XML.
        /// </summary>
        public EquipmentSharedIOModule()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// use this method to mark all properties of this MO as dirty
        /// this way, when writeXml is called, all properties get written
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole FLD_MASK0 value so that IsDirty can report a change and a WriteXml
            // call with the Dirty option does not return early.
            dirtyMask0 = FLD_MASK0;
        }

        #region AdapterHWRevision

        /// <summary>
        /// Text as received from the adapterHWRevision attribute; null when absent.
        /// </summary>
        public string AdapterHWRevision
        {
            get
            {
                return this.adapterHWRevision;
            }
        }
        #endregion

        #region ChildAction

        /// <summary>
        /// Visible only inside the assembly and to derived classes; filled from the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion

        #region CurrentFirmwareVersion

        public string CurrentFirmwareVersion
        {
            get
            {
                return this.currentFirmwareVersion;
            }
        }
        #endregion

        #region Description

        public string Description
        {
            get
            {
                return this.description;
            }
        }
        #endregion

        #region FipMode

        /// <summary>
        /// Kept as the raw attribute text; no set of allowed values is checked here.
        /// </summary>
        public string FipMode
        {
            get
            {
                return this.fipMode;
            }
        }
        #endregion

        #region IscsiBootCapable

        /// <summary>
        /// A string, not a bool, so callers compare the exact text the XML supplied.
        /// </summary>
        public string IscsiBootCapable
        {
            get
            {
                return this.iscsiBootCapable;
            }
        }
        #endregion

        #region Lldp

        public string Lldp
        {
            get
            {
                return this.lldp;
            }
        }
        #endregion

        #region ProductId

        public string ProductId
        {
            get
            {
                return this.productId;
            }
        }
        #endregion

        #region SerialNumber

        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
        }
        #endregion

        #region SlotId

        public string SlotId
        {
            get
            {
                return this.slotId;
            }
        }
        #endregion

        #region UsnicCapable

        /// <summary>
        /// Like IscsiBootCapable, kept as raw text rather than parsed.
        /// </summary>
        public string UsnicCapable
        {
            get
            {
                return this.usnicCapable;
            }
        }
        #endregion

        #region Vendor

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }
        #endregion

        #region Vid

        public string Vid
        {
            get
            {
                return this.vid;
            }
        }
        #endregion

        #region VntagMode

        public string VntagMode
        {
            get
            {
                return this.vntagMode;
            }
        }
        #endregion

        /// <summary>
        /// To add childs to this MO to write to server.
        /// </summary>
        /// <param name="mo">
        /// Takes ManagedObject object as a parameter.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the list that LoadFromXml also fills and childWriteXml writes; nothing
            // here prevents the same object from being added twice.
            this.child.Add(mo);
        }

        /// <summary>
        /// writes the contents of this object into the passed in XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses "equipmentSharedIOModule" as the element name.
            WriteXml(w, "equipmentSharedIOModule", option);
        }

        /// <summary>
        /// writes the contents of this object into the passed in XmlWriter, given the passed in localName
        /// </summary>
        /// <param name="w">XmlWriter object</param>
        /// <param name="localName">localName string</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under the Dirty option produces no output, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // For options other than All, every attribute check below fails, so the element is
            // written bare apart from its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adapterHWRevision", this.adapterHWRevision);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentFirmwareVersion", this.currentFirmwareVersion);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }
                    
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are members not declared in this class; they are written in
                // their alphabetical places among the local fields.
                w.WriteAttributeString("dn", this.dn);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fipMode", this.fipMode);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("iscsiBootCapable", this.iscsiBootCapable);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lldp", this.lldp);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("productId", this.productId);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serialNumber", this.serialNumber);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("slotId", this.slotId);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usnicCapable", this.usnicCapable);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vid", this.vid);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vntagMode", this.vntagMode);
            }
                    

            // Children go inside this element, after the attributes and with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Callback to read the xml data into object members
        /// </summary>
        /// <param name="XmlReader r">
        /// XML reader pointing to this element
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element node; once it moves to an
            // attribute, IsEmptyElement reports false.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {                    
                    // Every known attribute is stored as plain text, so unlike EquipmentPsuFan no
                    // case here performs a conversion.
                    switch (r.Name)
                    {
                        case "adapterHWRevision":
                            this.adapterHWRevision = r.Value;
                            break;
                                
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                                
                        case "currentFirmwareVersion":
                            this.currentFirmwareVersion = r.Value;
                            break;
                                
                        case "description":
                            this.description = r.Value;
                            break;
                                
                        case "dn":
                            this.dn = r.Value;
                            break;
                                
                        case "fipMode":
                            this.fipMode = r.Value;
                            break;
                                
                        case "iscsiBootCapable":
                            this.iscsiBootCapable = r.Value;
                            break;
                                
                        case "lldp":
                            this.lldp = r.Value;
                            break;
                                
                        case "productId":
                            this.productId = r.Value;
                            break;
                                
                        case "rn":
                            this.rn = r.Value;
                            break;
                                
                        case "serialNumber":
                            this.serialNumber = r.Value;
                            break;
                                
                        case "slotId":
                            this.slotId = r.Value;
                            break;
                                
                        case "status":
                            this.status = r.Value;
                            break;
                                
                        case "usnicCapable":
                            this.usnicCapable = r.Value;
                            break;
                                
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                                
                        case "vid":
                            this.vid = r.Value;
                            break;
                                
                        case "vntagMode":
                            this.vntagMode = r.Value;
                            break;
                                
                        default:
                            // Unrecognised attribute names are kept in xtraProperty, keyed through
                            // CoreUtils.FirstCharUpper.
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
                // An empty element ends here with the reader on its last attribute.
                return;
            }
            
            // we exit function both while loop conditions fail
            // 1. Either we reach end of document
            // 2. Or we reach "EquipmentSharedIOModule" end tag 
            while (r.Read())
            {                
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end element reached is this element's own when each child's
                    // LoadFromXml consumes its subtree; other node types, such as text, are
                    // skipped.
                    return;
                }
                
                // start tag
                if (r.NodeType == XmlNodeType.Element)
                {
                    // A null handle selects ModelType.ZalveroBase. A handle that is not an ZalveroHandle
                    // throws InvalidCastException here.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name, handle!=null?((ZalveroHandle)handle).ModelType:ModelType.ZalveroBase);
                    // The child is stored before loading, so it remains listed even if its
                    // LoadFromXml throws.
                    child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Inserts the slot text unchanged, e.g. MakeRn("2") gives "shared-io-module-2". A null
        /// slot gives "shared-io-module-" because string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string slot)
        {
            return string.Format("shared-io-module-{0}", slot);
        }
        #endregion

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private string adapterHWRevision;
        private string childAction;
        private string currentFirmwareVersion;
        private string description;
        private string fipMode;
        private string iscsiBootCapable;
        private string lldp;
        private string productId;
        private string serialNumber;
        private string slotId;
        private string usnicCapable;
        private string vendor;
        private string vid;
        private string vntagMode;
        #region Mo Meta

        /// <summary>
        /// Left null, so any code that reads EquipmentSharedIOModule.Meta gets null.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        
        /// <summary>
        /// Taken from EquipmentSharedIOModuleModular.Meta during static initialization.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = EquipmentSharedIOModuleModular.Meta;        
        #endregion

        #region Access Privilege Details

        /// <summary>
        /// The three roles listed for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" }; 
        #endregion
    }

}
