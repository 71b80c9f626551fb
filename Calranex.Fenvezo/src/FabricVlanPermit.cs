/******************************************** 
 *** THIS IS GENERATED FILE, DO NOT MODIFY **
 ********************************************/

using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo 
{
    /// <summary>
    /// Holds one fabricVlanPermit object, named by three values: cloud, switch and VLAN name. It
    /// loads its fields from XmlReader attributes and nested elements, tracks changes to its four
    /// writable fields as bits in dirtyMask0, and writes itself back as XML. DirtyOnly output is
    /// limited to fields whose bits are set.
    /// </summary>
    public class FabricVlanPermit : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These four values are the only choices SwitchIdMeta lists for SwitchId.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string SWITCH_ID_DUAL = "dual";
        /// <summary>
        /// Each writable field of this class has its own bit: 16, 32, 64 and 128. The bits 1, 2, 4
        /// and 8 gate dn, rn, status and the extra attributes in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_CLOUD = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_SWITCHID = 128u;
        /// <summary>
        /// 255 sets all eight low bits, so it covers the four shared bits and the four bits of this
        /// class.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        #endregion
				
				#region Fields				
        private string childAction;
        private string cloud;
        private string name;
        /// <summary>
        /// sacl has no setter and no dirty bit; only LoadFromXml fills it.
        /// </summary>
        private string sacl;
        private string switchId;
				#endregion

				#region Constructors
        public FabricVlanPermit(){}
				#endregion
			

				#region MarkDirty Children
        /// <summary>
        /// Mark the Class properties dirty.
        /// </summary>
        /// This will mark all the direct properties (those appearing in Class) as dirty.        
        public override void MarkDirty()
        { 
         // This overwrites the mask with 255, so a later DirtyOnly write emits every gated
         // attribute, including dn, rn and status.
         dirtyMask0 = FLD_MASK0;      
        }
				#endregion
			
				#region Properties
        /// <summary>
        /// Getter method for ChildAction property.
        /// </summary>
        /// Child object to add/remove.
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
      
        /// <summary>
        /// Getter method for Cloud property.
        /// </summary>
        /// Uplink target cloud.
        public string Cloud
        { 
            get { return this.cloud; }
            // Cloud, SwitchId and Name are all naming values that MakeRn puts into the rn.
            // Changing one marks only its own bit.
            set { dirtyMask0 |= FLD_MASK0_CLOUD; this.cloud = value; }
        }
      
        /// <summary>
        /// Getter method for Name property.
        /// </summary>
        /// VLAN name. The name of the vLAN specified as a string. The name is limited to 32 alphanumeric, '-', '.', ':' and '_' ASCII characters
        public string Name
        { 
            get { return this.name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; }
        }
      
        /// <summary>
        /// Getter method for Sacl property.
        /// </summary>
        /// Security Access Control List information.
        public string Sacl
        { 
            get { return this.sacl; }            
        }
      
        /// <summary>
        /// Getter method for SwitchId property.
        /// </summary>
        /// Switch identifier: A, B, NONE or dual
        public string SwitchId
        { 
            get { return this.switchId; }
            // The setter accepts any string; the four constants are listed only in SwitchIdMeta.
            set { dirtyMask0 |= FLD_MASK0_SWITCHID; this.switchId = value; }
        }
				#endregion
			
				#region Add/Remove/HasChild Methods
				public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            child.Add((UcsBase)mo);
        }

				#endregion

        public static string MakeRn(string cloud, string switchId, string name)
        {
            // The three parts are joined without separators. For example, MakeRn("ethlan", "A",
            // "v10") gives "perm-ethlansw-Anet-v10", which matches
            // "perm-[Cloud]sw-[SwitchId]net-[Name]" in Meta.
            return string.Format("perm-{0}sw-{1}net-{2}", cloud, switchId, name);
        }

				#region Serialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Preconfigure)
        {
            // Writes under the element name fabricVlanPermit.
            WriteXml(w, "fabricVlanPermit", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Preconfigure)
        {
            // Under DirtyOnly, an object that is not dirty emits no element, and its children are
            // not visited.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))            
                return;            
            
            w.WriteStartElement(localName);
            // Under any option other than DirtyOnly the test always passes. Under DirtyOnly, only
            // attributes whose bit is set are written.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                 w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CLOUD) != 0))
                 w.WriteAttributeString("cloud", this.cloud);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) != 0))
                 w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                 w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) != 0))
                 w.WriteAttributeString("rn", this.rn);
            // sacl has no dirty bit, so it appears only under Preconfigure.
            if (option == WriteXmlOption.Preconfigure)
                 w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) != 0))
                 w.WriteAttributeString("status", this.status);
            // switchId is gated by bit 128, the highest bit in the mask.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SWITCHID) != 0))
                 w.WriteAttributeString("switchId", this.switchId);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    // Keys were stored with their first letter raised, so lowering it restores the
                    // attribute name that was read.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
             }
             // Children are written before WriteEndElement so they nest inside this element.
             childWriteXml(w, option);
             w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The value must be captured while the reader is still on the element; after
            // MoveToNextAttribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle stored here is also handed to each child created below.
            SetHandle(handle);
            
           
            // Loop thru Attributes
            while (r.MoveToNextAttribute())
            {
            	try{
                // Fields are set directly, not through the setters, so loading does not set dirty
                // bits here.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cloud":
                        this.cloud = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "switchId":
                        this.switchId = r.Value;
                        break;
                    default:
                    	// An unrecognized attribute is kept under its name with the first letter
                    	// raised. The continue has the same effect as break.
                    	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        continue;
                }
               }
               catch
               {
               		// If handling an attribute throws, its name and value are kept as an extra
               		// property.
               		xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
            }
            // Without this return, a self-closing element would let the loop below read into the
            // following sibling's nodes.
            if (empty) return;
            
            // Loop for downward Containment Tree
            while (r.Read())
            {                
                // This EndElement belongs to this element, because every nested element is read to
                // its own end by the child's LoadFromXml. Other node types are skipped.
                if (r.NodeType == XmlNodeType.EndElement)                    
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {                    
                    // ClassFactory chooses the class from the element name. The child is listed
                    // first, then filled from the reader with the same handle.
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);                    
                }
            }
                
        }
				
				#endregion


			
				#region Explicit Meta's

        #region FabricVlanPermit Meta Information Explicit Meta
        /// <summary>
        /// The pattern allows a comma-separated list of up to eight of the named values, for
        /// example "ethlan,fcsan".
        /// </summary>
        public static readonly UcsPropertyMeta CloudMeta = new UcsPropertyMeta("Cloud", "cloud", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"((defaultValue|unknown|fcsanmon|ethlan|ethestclan|fcestc|ethlanmon|fcsan),){0,7}(defaultValue|unknown|fcsanmon|ethlan|ethestclan|fcestc|ethlanmon|fcsan){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// Names have 1 to 32 characters from letters, digits, '-', '.', ':' and '_'.
				/// </summary>
				public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// SaclMeta uses Version302a, while every other meta here uses Version211a.
				/// </summary>
				public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// SwitchId has no pattern; its value set is the four constants.
				/// </summary>
				public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE, SWITCH_ID_DUAL, }, new string[] { "0-4294967295" });
				
				/// <summary>
				/// The child class list is empty and the privilege list holds one empty string.
				/// Three property metas are Naming: Cloud, Name and SwitchId.
				/// </summary>
				public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricVlanPermit", "fabricVlanPermit", "perm-[Cloud]sw-[SwitchId]net-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "" }, new UcsPropertyMeta[] { CloudMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta }
         );

				/// <summary>
				/// This holds the same privilege list that is passed to Meta.
				/// </summary>
				public static string[] AccessPrivilege = new string[] { "" };
				#endregion
        #endregion
    }
}
