/******************************************** 
 *** THIS IS GENERATED FILE, DO NOT MODIFY **
 ********************************************/

using System;
using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo 
{
    /// <summary>
    /// Holds one fabricVlanGroupReq object. It fills its string fields from an XmlReader element,
    /// records changes to its writable fields as bit flags in dirtyMask0, and writes itself back as
    /// an element whose attributes depend on the WriteXmlOption. Nested elements are turned into
    /// child objects on load and written back inside this element.
    /// </summary>
    public class FabricVlanGroupReq : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These two values are the only choices TypeMeta lists for Type.
        /// </summary>
        public const string TYPE_LAN = "lan";
        public const string TYPE_SAN = "san";
        /// <summary>
        /// Bit 16 of dirtyMask0 marks ChildAction as changed and bit 32 marks Name; WriteXml also
        /// tests bits 1, 2, 4 and 8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        /// <summary>
        /// 63 is 1+2+4+8+16+32, so this mask covers the four low bits and both bits of this class.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        #endregion
				
				#region Fields		
        private string childAction;
        /// <summary>
        /// configIssues, sacl and type have no setters and no dirty bit; only LoadFromXml fills
        /// them.
        /// </summary>
        private string configIssues;
        private string name;
        private string sacl;
        private string type;
				#endregion

				#region Constructors
        public FabricVlanGroupReq(){}
				#endregion
			

				#region MarkDirty Children
        /// <summary>
        /// Mark the Class properties dirty.
        /// </summary>
        /// This will mark all the direct properties (those appearing in Class) as dirty.        
        public override void MarkDirty()
        { 
         // This assigns rather than ORs, so all six bits end up set, and a following DirtyOnly
         // write includes dn, rn, status, the extra attributes, childAction and name.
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
            // The bit is ORed in even when the new value equals the old one.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
      
        /// <summary>
        /// Getter method for ConfigIssues property.
        /// </summary>
        /// Configuration issues.
        public string ConfigIssues
        { 
            get { return this.configIssues; }            
        }
      
        /// <summary>
        /// Getter method for Name property.
        /// </summary>
        /// VLAN name. The name of the vLAN specified as a string. The name is limited to 32 alphanumeric, '-', '.', ':' and '_' ASCII characters
        public string Name
        { 
            get { return this.name; }
            // Name is the naming value that MakeRn puts into the rn. The setter does not check it
            // against the pattern in NameMeta.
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
        /// Getter method for Type property.
        /// </summary>
        /// Type of VLAN: LAN or SAN.
        public string Type
        { 
            get { return this.type; }            
        }
				#endregion
			
				#region Add/Remove/HasChild Methods
				public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

				#endregion

        public static string MakeRn(string name)
        {
            // For example, MakeRn("grp1") gives "vlan-group-req-grp1", which matches the form
            // "vlan-group-req-[Name]" given to Meta.
            return string.Format("vlan-group-req-{0}", name);
        }

				#region Serialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Preconfigure)
        {
            WriteXml(w, "fabricVlanGroupReq", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Preconfigure)
        {
            // Under DirtyOnly, an object that is not dirty writes nothing at all: no empty element
            // and none of its children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))            
                return;            
            
            w.WriteStartElement(localName);
            // Each dirty-gated attribute is written under every option except DirtyOnly. Under
            // DirtyOnly it is written only if its bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                 w.WriteAttributeString("childAction", this.childAction);
            // configIssues, sacl and type are written only under Preconfigure and are left out
            // under every other option.
            if (option == WriteXmlOption.Preconfigure)
                 w.WriteAttributeString("configIssues", this.configIssues);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) != 0))
                 w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                 w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) != 0))
                 w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Preconfigure)
                 w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) != 0))
                 w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.Preconfigure)
                 w.WriteAttributeString("type", this.type);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) != 0))
            {
                // Extra attributes kept from loading are written back with their first letter
                // lowered, which undoes the raise in LoadFromXml: "fooBar" is stored as "FooBar"
                // and written as "fooBar".
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
             }
             // Children are written inside this element before it is closed.
             childWriteXml(w, option);
             w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes because IsEmptyElement is false on an
            // attribute node. Without it, a self-closing element would fall into the child loop.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(handle);
            
           
            // Loop thru Attributes
            while (r.MoveToNextAttribute())
            {
            	try{
                // Known names are assigned to the fields directly, not through the setters, so
                // these assignments leave dirtyMask0 unchanged.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "configIssues":
                        this.configIssues = r.Value;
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
                    case "type":
                        this.type = r.Value;
                        break;
                    default:
                    	// Unknown names are stored in xtraProperty with their first letter raised.
                    	// Here continue moves to the next attribute just as break would.
                    	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        continue;
                }
               }
               catch
               {
               		// If handling an attribute throws, its name and value are stored as an extra
               		// property instead.
               		xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
            }
            // A self-closing element has no content, so returning here keeps the reader from
            // reading past it.
            if (empty) return;
            
            // Loop for downward Containment Tree
            while (r.Read())
            {                
                // Each nested element is consumed by its own LoadFromXml call, so the first
                // EndElement seen here closes this element. Text and other node types are skipped.
                if (r.NodeType == XmlNodeType.EndElement)                    
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {                    
                    // The element name selects the class. The new object is added to child first,
                    // then loads its own attributes and children from the same reader.
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);                    
                }
            }
                
        }
				
				#endregion


			
				#region Explicit Meta's

        #region FabricVlanGroupReq Meta Information Explicit Meta
        /// <summary>
        /// The pattern accepts a comma-separated list of up to three of the named values, for
        /// example "not-applicable,permit-unresolved".
        /// </summary>
        public static readonly UcsPropertyMeta ConfigIssuesMeta = new UcsPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|permit-unresolved),){0,2}(defaultValue|not-applicable|permit-unresolved){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// A valid name has 1 to 32 characters drawn from letters, digits, '-', '.', ':'
				/// and '_'. For example, "vlan_10" matches but "vlan 10" does not.
				/// </summary>
				public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// SaclMeta uses Version302a, while the other metas here use Version211a.
				/// </summary>
				public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
				
				/// <summary>
				/// Type has no pattern; its allowed values are the two constants above.
				/// </summary>
				public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_LAN, TYPE_SAN, }, new string[] { "0-4294967295" });
				
				/// <summary>
				/// Meta brings together the class and element names, the rn form, the version, the
				/// child class name FaultInst, the privileges and all seven property metas.
				/// </summary>
				public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricVlanGroupReq", "fabricVlanGroupReq", "vlan-group-req-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[] {"FaultInst", }, new string[] { "admin", "ls-network" }, new UcsPropertyMeta[] { ConfigIssuesMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta }
         );

				/// <summary>
				/// This holds the same privileges that are passed to Meta.
				/// </summary>
				public static string[] AccessPrivilege = new string[] { "admin", "ls-network" };
				#endregion
        #endregion
    }
}
