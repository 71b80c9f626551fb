/*
 * Models a singleton container object with the fixed relative name "sysdebug". Its metadata lists
 * three child class names and a "read-only" privilege. Unlike the stage and task classes, its
 * Dirty write checks a bit per attribute in dirtyMask0. MarkDirty and the ChildAction setter set
 * those bits, and xtraProperty entries are written back as attributes. LoadFromXml reads
 * attributes into fields or xtraProperty, then builds nested elements as children.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    #region Metadata
	
    /// <summary>
    /// This is SysdebugEp class. 
	/// 
    /// </summary>
    public class SysdebugEp : FenvezoManagedObject
    {        
        #region Constructors
        #pragma warning disable 1591
        public SysdebugEp() 
        {
        }
        #pragma warning restore 1591
        #endregion

        #region General Methods
        /// <summary>
        /// Method to allow child objects to be added to this MO.
        /// </summary>
        /// <param name="mo"> Child Managed Object.</param>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException at the cast if mo is not a UcsBase, and in that case
            // nothing is added.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Properties
        public override void MarkDirty()
        {
            // Assigns bits 0 to 4 (value 31), so a later Dirty write emits dn, rn, status, the
            // extra properties and childAction, but never sacl.
            this.dirtyMask0 =  SysdebugEp.FLD_MASK0;
        }

		#region Class Datamembers
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
		#endregion
		
		
        #region Constructor
        /// <summary>
        /// Runs once, before the first instance or static member is used, and fills the metas
        /// below.
        /// </summary>
        static SysdebugEp()
        {
           DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // Sacl takes up to five comma-separated words from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // Complex access with three listed child class names and the "read-only" privilege
            // marks this as a container. The fixed "sysdebug" relative name matches MakeRn.
            Meta = new UcsMoMeta("SysdebugEp", "sysdebugEp", "sysdebug", _VersionMeta.Version101e, UcsMoMeta.AccessType.Complex, new string[] {"SysdebugAutoCoreFileExportTarget", "SysdebugLogControlEp", "SysdebugLogExportPolicy"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});
            AccessPrivilege = new string[] {"read-only"};
		}
        #endregion
		
		
        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugEp", option);
            
        }
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object, no element is written at all.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Under Dirty, each attribute depends on its own bit: childAction bit 4, dn bit 0, rn
            // bit 1, status bit 2 and xtraProperty bit 3. For example, if only the ChildAction
            // setter ran (mask 16), just childAction is written.
            if(option != WriteXmlOption.Dirty ||  0 != (this.dirtyMask0 & (uint)SysdebugEp.FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & (uint)1<<0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & (uint)1<<1))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no dirty bit and is written only for All.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & (uint)1<<2))
            {
                w.WriteAttributeString("status", this.status);
            }
            // This condition guards the whole foreach, so bit 3 controls whether any extra
            // property is written.
            if(option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & (uint)1<<3))
            foreach(string s in this.xtraProperty.Keys)
            {
                // Keys pass through CoreUtils.FirstCharLower on the way out, while LoadFromXml
                // stores them through FirstCharUpper.
                w.WriteAttributeString(CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
		
		
        #region Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because on an attribute node this no longer
            // reflects the element.
            bool isEmpty = r.IsEmptyElement;
            
            // Stored before the children are read, and the same handle is passed to each child.
            this.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        default:
                            // Unknown attributes go to xtraProperty, keyed by the FirstCharUpper
                            // form of the name, so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // An exception while handling an attribute stores its raw text in xtraProperty
                    // instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children to read.
            if(isEmpty) return;
            
            while(r.Read())
            {
                // Ends at this element's end tag, given that each child's load consumes its own
                // subtree.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                    
                if(r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the type from the element name. The object is added to
                    // child before its own load runs.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        #region AutoGen
        /// <summary>
        /// Creates a rn (string) from the naming proeprties.
		/// 
        /// </summary>
        public static string MakeRn()
        {
            return "sysdebug";
        }
		
        #region ChildActionsProperty
        private string childAction;
        /// <summary>
        /// Bit 4 (value 16) sits above the bits 0 to 3 used for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The setter ORs in bit 4 and leaves the other bits as they are, so a later Dirty
                // write includes childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion
        public string Sacl
        {	
			get {
					return this.sacl;
				}
        }
        private string sacl;
        /// <summary>
        /// Bits 0 to 4 give the value 31, which MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1<<0|(uint)1<<1|(uint)1<<2|(uint)1<<3|(uint)1<<4;
        #endregion
    }
    #endregion
}
