/*
 * Represents a POST code reporter as a managed object that groups POST code records. Its metadata
 * lists BmcSELCounter and EquipmentPOSTCode as child classes and names instances POST-[Name]. As
 * in EquipmentPOSTCode, setters on the writable Name and Type set dirtyMask0 bits for Dirty
 * writes. Inventory attributes such as model, serial and vendor have no setter, are filled only by
 * LoadFromXml and are written only with the All option. LoadFromXml also builds nested children
 * through ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentPOSTCodeReporter : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta BaseContainerMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RevisionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        private string baseContainer;        
		
        private string childAction;        
		
        private string model;        
		
        private string name;        
		
        private string revision;        
		
        private string sacl;        
		
        private string serial;        
		
        private string type;        
		
        private string vendor;        
        
        /// <summary>
        /// This class's own dirty bits start at 0x0010, after the four low bits that WriteXml tests
        /// literally for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x0010;
        
        /// <summary>
        /// 0x000f plus 0x0010, 0x0020 and 0x0040 gives 0x007f, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (0x007f);                
        
        private const uint FLD_MASK0_NAME = (uint)0x0020;
        
        private const uint FLD_MASK0_TYPE = (uint)0x0040;

        /// <summary>
        /// The child classes listed here go into Meta as the types allowed under a reporter; each
        /// property descriptor joins propertyMetas in order and becomes part of Meta.
        /// </summary>
        static EquipmentPOSTCodeReporter()
        {
			var MetaChildrenClass = new List<string>();
            MetaChildrenClass.Add("BmcSELCounter");
            MetaChildrenClass.Add("EquipmentPOSTCode");
            
            var propertyMetas = new List<UcsPropertyMeta>();

            BaseContainerMeta = new UcsPropertyMeta("BaseContainer", "baseContainer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(BaseContainerMeta);
    
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(DnMeta);
    
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(ModelMeta);
    
            // Name must have 1 to 64 characters, unlike the optional name of EquipmentPOSTCode,
            // and it fills the [Name] part of the rn pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(NameMeta);
    
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(RevisionMeta);
    
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(RnMeta);
    
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(SaclMeta);
    
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(SerialMeta);
    
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(StatusMeta);
    
            // Type is the only ReadWrite descriptor here, and its setter marks bit 0x0040.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(TypeMeta);
    
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(VendorMeta);

            // The rn pattern POST-[Name] matches the string MakeRn builds.
            Meta = new UcsMoMeta("EquipmentPOSTCodeReporter", "equipmentPOSTCodeReporter", "POST-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, MetaChildrenClass.ToArray(), new string[] { "read-only" }, propertyMetas.ToArray());

            AccessPrivilege = new string[] {
                "read-only"
            };
        }

        /// <summary>
        /// Marks all seven tracked bits, so a Dirty write emits dn, rn, status, extra properties,
        /// childAction, name and type.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x007f;
        }

        /// <summary>
        /// Has no setter; it is filled only from the baseContainer attribute on load and written
        /// only with All.
        /// </summary>
        public string BaseContainer
        {
            get
            {
                return baseContainer;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
               dirtyMask0 |= (uint)0x0010;
               childAction = value;
            }
        }
        
        public string Model
        {
            get
            {
                return model;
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
               // Setting Name marks bit 0x0020 so the next Dirty write includes it.
               dirtyMask0 |= (uint)0x0020;
               name = value;
            }
        }

        public string Revision
        {
            get
            {
                return revision;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Serial
        {
            get
            {
                return serial;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }

            set
            {
               dirtyMask0 |= (uint)0x0040;
               type = value;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPOSTCodeReporter", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and no tracked change, the whole element is skipped.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // baseContainer is written only for All, like the other attributes that have no
            // setter.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("baseContainer", this.baseContainer);

            // Mask-controlled attributes are written for any option except Dirty, and under Dirty
            // only when their bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction); 

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0001) != 0)
                w.WriteAttributeString("dn", this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", this.model);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("revision", this.revision);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0002) != 0)
                w.WriteAttributeString("rn", this.rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("serial", this.serial);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0004) != 0)
                w.WriteAttributeString("status", this.status); 

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                w.WriteAttributeString("type", this.type);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", this.vendor);

            // Bit 0x0008 gates every extra property at once; keys go back to a lower-case first
            // letter to match how they were read.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0008) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]); 
                }
            }

            // Nested child objects are written inside this element using the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, since IsEmptyElement reads false once the
            // reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            // Fields are assigned directly rather than through setters, so loaded values are not
            // marked dirty.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    { 

                        case "baseContainer":
                        this.baseContainer = r.Value;  
                        break;

                        case "childAction":
                        this.childAction = r.Value;  
                        break;

                        case "dn":
                        dn = r.Value;
                        break;

                        case "model":
                        this.model = r.Value;  
                        break;

                        case "name":
                        this.name = r.Value;  
                        break;

                        case "revision":
                        this.revision = r.Value;  
                        break;

                        case "rn":
                        rn = r.Value;
                        break;

                        case "sacl":
                        this.sacl = r.Value;  
                        break;

                        case "serial":
                        this.serial = r.Value;  
                        break;

                        case "status":
                        this.status = r.Value;  
                        break;

                        case "type":
                        this.type = r.Value;  
                        break;

                        case "vendor":
                        this.vendor = r.Value;  
                        break;

                        // Unrecognised attributes are kept under a name with its first letter
                        // upper-cased so they survive a later WriteXml.
                        default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch 
                {
                    // An attribute whose handling throws is stored as an extra property and the
                    // loop moves on.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read.
            if (isEmpty)
                return;
            
            // Stops at the first EndElement, which is this element's own because each child's
            // LoadFromXml reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the class from the element name; the child is listed
                    // before it reads its own subtree with the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Follows Meta's POST-[Name] form; for example, name A gives POST-A.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("POST-{0}", name);
        }
    }
}
