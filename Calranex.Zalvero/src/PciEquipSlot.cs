using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{ 
    /// <summary> 
    /// <para>Installed PCI device in a specific slot (typically, a PCI slot). Some PCI slots are soldered to the mother board. In such cases, the installation status are permanent and are typically reported at POST. In the case of PCI riser slots, the status can be dynamic and may change after POST.</para>
    /// </summary> 
    /// <remarks>
    /// This class refers to the ZalveroManagedObject class.
    /// <see cref="Calranex.Zalvero.ZalveroManagedObject"/><br/> 
    /// </remarks>
    public class PciEquipSlot : ZalveroManagedObject
    { 
        /// <summary>
        /// MarkDirty sets all of these bits together, so dirtiness is tracked for the object as a
        /// whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta ControllerReportedMeta = new UcsPropertyMeta("ControllerReported", "controllerReported", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xFF, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xFF, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta SmbiosIdMeta = new UcsPropertyMeta("SmbiosId", "smbiosId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of PciEquipSlot. 
        /// </summary>
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        
        /// <summary>
        /// Mo Meta object that contains all the details of PciEquipSlot. 
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PciEquipSlot", "pciEquipSlot", "equipped-slot-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] { "FaultInst" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ControllerReportedMeta, DnMeta, IdMeta, ModelMeta, RnMeta, SmbiosIdMeta, StatusMeta, VendorMeta, VersionMeta });
        /// <summary>
        /// Description used when the connected controller reports the modular model type instead of
        /// the standard one.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = PciEquipSlotModular.Meta;
        

        /// <summary>
        /// None of these fields has a public setter; values arrive only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string controllerReported;
        private string id;
        private string model;
        private string smbiosId;
        private string vendor;
        private string version;
        
        /// <summary>
        /// This member pertains to the directives available to perform over the managed object in context.
        /// </summary> 
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        
        /// <summary>
        /// Marks the whole object dirty so that WriteXml with the Dirty option will emit it.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0; 
        }
        
        
        #region Property Accessors
        /// <summary>
        /// Kept internal; it appears in output only when every attribute is written.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }            
        }
                
        /// <summary>
        /// <para>Boolean variable representing the operational state of the device in the slot. A value of “true” indicates that the device is operational. A value of “false” indicates problems detected with the device. If there are problems detected with the device, the cause is available via the fault mechanism.</para>
        /// </summary>
        public string ControllerReported
        {
            // Kept as the raw string from the controller, such as "true" or "false", and never
            // parsed to a boolean.
            get { return controllerReported; }            
        }
        
        /// <summary>
        /// <para>Identifies a specific slot in the server, typically a PCI slot.</para>
        /// </summary>
        public string Id
        {
            // Id is the naming property: it fills the "[Id]" placeholder in the relative name, so
            // changing it changes the object's identity.
            get { return id; }            
        }
        
        /// <summary>
        /// <para>Vendor model information in human readable format, if available in the st tring for SMBIOS prop known by BMC.</para>
        /// </summary>
        public string Model
        {
            get { return model; }            
        }
        
        /// <summary>
        /// <para>DMI (Desktop Management Interface) Slot ID as per the string for SMBIOS properties.</para>
        /// </summary>
        public string SmbiosId
        {
            get { return smbiosId; }            
        }
        
        /// <summary>
        /// <para>Vendor of the PCI device.</para>
        /// </summary>
        public string Vendor
        {
            get { return vendor; }            
        }
        
        /// <summary>
        /// <para>PCI Device version.</para>
        /// </summary>
        public string Version
        {
            get { return version; }            
        }
        #endregion
        
        #region Constructors
        public PciEquipSlot()        
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Added children are serialised after this object's attributes, in insertion order.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "pciEquipSlot", option);
        }
        
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = 0)
        {
            
            // An unmodified slot writes nothing at all under the Dirty option, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Attributes appear only with the All option; any other option writes a bare element
            // that holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerReported", controllerReported);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smbiosId", smbiosId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("version", version);
            }
            // Children are nested inside this element, so they are written before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// To load the current MO from reader 'r'
        /// </summary>
        /// <param name="r">reader</param>
        /// <param name="handle">handle of the executed command</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        { 
            // This must be captured before the attribute loop, because once the reader is on an
            // attribute the empty-element flag no longer reflects the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored first so that the same handle can be passed to child objects.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "controllerReported":
                        this.controllerReported = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "model":
                        this.model = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "smbiosId":
                        this.smbiosId = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vendor":
                        this.vendor = r.Value;
                        break;
                    case "version":
                        this.version = r.Value;
                        break;
                    
                    default:
                        // Unrecognised attributes, for example from a newer controller, are kept
                        // with the first letter upper-cased instead of being discarded.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // If Add throws, for instance because a name repeats, the same Add runs again
                    // and its exception escapes the loader.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            
            // Without this check, reading on from a self-closing element would consume nodes that
            // belong to the parent.
            if (empty) return;
            while (r.Read())
            { 
                //since its not empty
                if (r.NodeType == XmlNodeType.EndElement)
                return; 

                UcsBase p;
                if (r.NodeType == XmlNodeType.Element)
                {
                   // The handle's model type chooses which class variant is built; a null handle
                   // gives model type zero.
                   p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                   child.Add(p);
                   // The child reads to its own end tag, so this loop resumes at the next sibling
                   // or at this element's end tag.
                   p.LoadFromXml(r, handle); 
                }
            } 
        }
        
        
        #region makeRN
        /// <summary>
        /// To make MO's relative name
        /// </summary>
        /// <param name="id">A unique name to identify a specific slot in the server, typically PCI</param>
        public static String MakeRn(string id)
        {
            // The metadata pattern is "equipped-slot-[Id]", so id "2" gives "equipped-slot-2".
            string format = Meta.Rn;
            // The id is inserted verbatim; a null id passed to Replace removes the placeholder,
            // giving "equipped-slot-".
            format = format.Replace("[Id]", id);
            
            return format;
           
            
        }
        #endregion
        #endregion
    }
}
