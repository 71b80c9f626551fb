/*
 * Represents one POST code record as a managed object. A static constructor registers per-property
 * metadata and the class metadata, whose rn pattern is code-[LocalId] and whose only privilege is
 * read-only; instance fields hold the attribute values, and XML reading and writing move those
 * values in and out. LoadFromXml fills fields straight from attributes and builds nested child
 * objects, while setters on writable properties set bits in dirtyMask0 so that WriteXml with the
 * Dirty option emits only changed attributes. Attributes without a setter, such as descr, severity
 * and recoverable, are written only with the All option.
 */
namespace Calranex.Fenvezo
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentPOSTCode : FenvezoManagedObject
    {
        /// <summary>
        /// The three RECOVERABLE_ constants are exactly the value list given to RecoverableMeta in
        /// the static constructor.
        /// </summary>
        public const string RECOVERABLE_RECOVERABLE = "recoverable";
        /// <summary>
        /// Sole listed value for localId in LocalIdMeta; GLOBAL_ID_NO_ERRORS holds the same text as
        /// the sole listed value for globalId.
        /// </summary>
        public const string LOCAL_ID_NO_ERRORS = "No Errors";
        
        /// <summary>
        /// The seven SEVERITY_ constants are the same seven values listed for SeverityMeta.
        /// </summary>
        public const string SEVERITY_CLEARED = "cleared";
        
        public const string RECOVERABLE_UNKNOWN = "unknown";
        
        public const string SEVERITY_CONDITION = "condition";
        
        public const string SEVERITY_INFO = "info";
        
        public const string GLOBAL_ID_NO_ERRORS = "No Errors";
        
        public const string SEVERITY_WARNING = "warning";
        
        public const string RECOVERABLE_NON_RECOVERABLE = "non-recoverable";
        
        public const string SEVERITY_CRITICAL = "critical";
        
        public const string SEVERITY_MINOR = "minor";
        
        public const string SEVERITY_MAJOR = "major";

        /// <summary>
        /// Property descriptors created once in the static constructor, one per attribute,
        /// including dn, rn and status whose values are held outside this class; each records the
        /// XML name, access type and any pattern or value list.
        /// </summary>
        public static readonly UcsPropertyMeta CodeMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta GlobalIdMeta;

        public static readonly UcsPropertyMeta LocalIdMeta;

        public static readonly UcsPropertyMeta MethodMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RecoverableMeta;

        public static readonly UcsPropertyMeta RecoveryActionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SeverityMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class descriptor that ties the property list to the XML element name and to the rn
        /// pattern that MakeRn follows.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Privileges for this class; the same single entry is also passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Backing fields are assigned directly by LoadFromXml, which bypasses the setters and so
        /// leaves dirtyMask0 untouched while loading.
        /// </summary>
        private string childAction;        
		
        private string code;        
		
        private string descr;        
		
        private string globalId;        
		
        private string localId;        
		
        private string method;        
		
        private string name;        
		
        private string recoverable;        
		
        private string recoveryAction;        
		
        private string sacl;        
		
        private string severity;        
        
        /// <summary>
        /// Bits of dirtyMask0 for fields kept in this class; WriteXml also tests the literal bits
        /// 0x0001 (dn), 0x0002 (rn), 0x0004 (status) and 0x0008 (extra properties), so the bits
        /// here start at 0x0010.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x0010;
        
        /// <summary>
        /// Union of all nine tracked bits: 0x000f for dn, rn, status and extra properties, plus
        /// 0x0010, 0x0020, 0x0040, 0x0080 and 0x0100, gives 0x01ff.
        /// </summary>
        private const uint FLD_MASK0 = (0x01ff);                
        
        private const uint FLD_MASK0_CODE = (uint)0x0020;
        
        private const uint FLD_MASK0_GLOBALID = (uint)0x0040;
        
        private const uint FLD_MASK0_LOCALID = (uint)0x0080;
        
        private const uint FLD_MASK0_NAME = (uint)0x0100;

        /// <summary>
        /// Runs once before the type is first used; each descriptor is appended to propertyMetas in
        /// turn and the list becomes Meta's property array, so a new attribute needs a descriptor
        /// here as well as a field and cases in WriteXml and LoadFromXml.
        /// </summary>
        static EquipmentPOSTCode()
        {
			// Left empty, so Meta declares no child classes for this object.
			var MetaChildrenClass = new List<string>();
            
            var propertyMetas = new List<UcsPropertyMeta>();

            CodeMeta = new UcsPropertyMeta("Code", "code", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(CodeMeta);
    
            // Descr accepts up to 384 characters drawn from the listed punctuation, letters and
            // digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,384}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(DescrMeta);
    
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(DnMeta);
    
            GlobalIdMeta = new UcsPropertyMeta("GlobalId", "globalId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"No Errors"}, new string[]{"0-4294967295"});
            propertyMetas.Add(GlobalIdMeta);
    
            LocalIdMeta = new UcsPropertyMeta("LocalId", "localId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[]{"No Errors"}, new string[]{"0-4294967295"});
            propertyMetas.Add(LocalIdMeta);
    
            // Method is a comma-separated list of at most five tokens from the five names in the
            // pattern, for example POST,diag-check.
            MethodMeta = new UcsPropertyMeta("Method", "method", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((POST|defaultValue|config-check|diag-check|sel-check),){0,4}(POST|defaultValue|config-check|diag-check|sel-check){0,1}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(MethodMeta);
    
            // Name allows up to 16 letters, digits and the characters - . : and _.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Counter, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(NameMeta);
    
            RecoverableMeta = new UcsPropertyMeta("Recoverable", "recoverable", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"non-recoverable" , "recoverable" , "unknown"}, new string[]{"0-4294967295"});
            propertyMetas.Add(RecoverableMeta);
    
            RecoveryActionMeta = new UcsPropertyMeta("RecoveryAction", "recoveryAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,384}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(RecoveryActionMeta);
    
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(RnMeta);
    
            // Sacl has the same comma-list shape as Method, built from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(SaclMeta);
    
            SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cleared" , "condition" , "critical" , "info" , "major" , "minor" , "warning"}, new string[]{"0-4294967295"});
            propertyMetas.Add(SeverityMeta);
    
            // Status allows up to four of removed, created, modified and deleted joined by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
            propertyMetas.Add(StatusMeta);

            // The rn pattern code-[LocalId] matches the string MakeRn builds.
            Meta = new UcsMoMeta("EquipmentPOSTCode", "equipmentPOSTCode", "code-[LocalId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, MetaChildrenClass.ToArray(), new string[] { "read-only" }, propertyMetas.ToArray());

            AccessPrivilege = new string[] {
                "read-only"
            };
        }

        /// <summary>
        /// Sets every tracked bit at once, so a following Dirty write emits all mask-controlled
        /// attributes as if each had been changed; attributes without a setter still need the All
        /// option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x01ff;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
               // Each setter ORs in its own bit before storing, so repeated sets keep the bit and
               // the next Dirty write includes the attribute.
               dirtyMask0 |= (uint)0x0010;
               childAction = value;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }

            set
            {
               dirtyMask0 |= (uint)0x0020;
               code = value;
            }
        }

        /// <summary>
        /// Descr has no setter; it gets a value only from LoadFromXml and is written only with
        /// WriteXmlOption.All.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        
        public string GlobalId
        {
            get
            {
                return globalId;
            }

            set
            {
               dirtyMask0 |= (uint)0x0040;
               globalId = value;
            }
        }

        public string LocalId
        {
            get
            {
                return localId;
            }

            set
            {
               dirtyMask0 |= (uint)0x0080;
               localId = value;
            }
        }

        public string Method
        {
            get
            {
                return method;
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
               dirtyMask0 |= (uint)0x0100;
               name = value;
            }
        }

        public string Recoverable
        {
            get
            {
                return recoverable;
            }
        }

        public string RecoveryAction
        {
            get
            {
                return recoveryAction;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Severity
        {
            get
            {
                return severity;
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

        /// <summary>
        /// Uses the element name equipmentPOSTCode, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPOSTCode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, nothing at all is written, not even an empty
            // element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Each mask-controlled attribute is written for every option except Dirty, and under
            // Dirty only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction); 

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CODE) != 0)
                w.WriteAttributeString("code", this.code);
            
            // Attributes without a setter are written only with All, so every other option, Dirty
            // included, leaves them out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0001) != 0)
                w.WriteAttributeString("dn", this.dn);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_GLOBALID) != 0)
                w.WriteAttributeString("globalId", this.globalId);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALID) != 0)
                w.WriteAttributeString("localId", this.localId);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("method", this.method);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("recoverable", this.recoverable);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("recoveryAction", this.recoveryAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0002) != 0)
                w.WriteAttributeString("rn", this.rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("severity", this.severity);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0004) != 0)
                w.WriteAttributeString("status", this.status); 

            // Bit 0x0008 gates all extra properties together; keys were stored with the first
            // letter upper-cased on load and are lower-cased here, so an unknown attribute fooBar
            // read in goes out again as fooBar.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0008) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]); 
                }
            }

            // Children are written inside this element, with the same option passed on, before the
            // element is closed.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before stepping through attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored first and is also passed to every child loaded below.
            SetHandle(handle);

            // Each known attribute is copied into its field directly, so loading marks nothing
            // dirty.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    { 

                      case "childAction":
                        this.childAction = r.Value;  
                        break;

                        case "code":
                        this.code = r.Value;  
                        break;

                        case "descr":
                        this.descr = r.Value;  
                        break;

                        case "dn":
                        dn = r.Value;
                        break;

                        case "globalId":
                        this.globalId = r.Value;  
                        break;

                        case "localId":
                        this.localId = r.Value;  
                        break;

                        case "method":
                        this.method = r.Value;  
                        break;

                        case "name":
                        this.name = r.Value;  
                        break;

                        case "recoverable":
                        this.recoverable = r.Value;  
                        break;

                        case "recoveryAction":
                        this.recoveryAction = r.Value;  
                        break;

                        case "rn":
                        rn = r.Value;
                        break;

                        case "sacl":
                        this.sacl = r.Value;  
                        break;

                        case "severity":
                        this.severity = r.Value;  
                        break;

                        case "status":
                        this.status = r.Value;  
                        break;

                        // Unknown attribute names are kept in xtraProperty with the first letter
                        // upper-cased, so WriteXml can emit them again.
                        default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch 
                {
                    // If handling an attribute throws, the attribute is kept as an extra property
                    // instead of ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An element written as a self-closing tag has no content or end tag, so reading
            // further would consume the parent's nodes.
            if (isEmpty)
                return;
            
            // Relies on each child's LoadFromXml reading up to its own end tag, so the first
            // EndElement seen here is the one that closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory; the child is added
                    // to the list before it loads its own attributes and children.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name in Meta's code-[LocalId] form; for example, localId 3 gives
        /// code-3.
        /// </summary>
        public static string MakeRn(string localId)
        {
            return string.Format("code-{0}", localId);
        }
    }
}
