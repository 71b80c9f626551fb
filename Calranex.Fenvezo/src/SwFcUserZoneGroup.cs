/*
 * Models a Fibre Channel user zone group as an in-memory record that is read from and written to a
 * swFcUserZoneGroup XML element. LoadFromXml copies each known attribute into a field, keeps
 * unknown or unparsable attributes in xtraProperty, and builds a child object through ClassFactory
 * for each nested element. WriteXml turns the fields back into attributes. In Dirty mode it writes
 * only the attributes whose bit is set in dirtyMask0; the Name and ChildAction setters and
 * MarkDirty set those bits. The static metadata describes each property and the
 * user-zone-group-[Name] relative name that MakeRn builds.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwFcUserZoneGroup : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Allowed values of the lc attribute, as listed in LcMeta; Lc is only set from XML, and
        /// nothing here checks a loaded value against these.
        /// </summary>
        public const string LC_ALLOCATED    = "allocated";
        public const string LC_AVAILABLE    = "available";
        public const string LC_DEALLOCATED    = "deallocated";
        public const string LC_REPURPOSED    = "repurposed";
        #endregion //constants 

        #region Constructors
        public SwFcUserZoneGroup()
        {
        }
        #endregion //constructor 

        #region Properties
        /// <summary>
        /// Setting raises bit 16 so that a later Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get 
			{
                return childAction;
            }

            set 
			{
                this.dirtyMask0 |=  FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Read-only here; the value comes only from the id attribute in LoadFromXml.
        /// </summary>
        public uint Id 
		{
            get 
			{
                return id;
            }
        }

        /// <summary>
        /// Logical Configuration State 
        /// </summary>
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

            // Raises bit 32 so that a later Dirty write emits the name attribute; the NameMeta
            // pattern is not applied here.
            set 
			{
                this.dirtyMask0 |=  FLD_MASK0_NAME;
                this.name = value;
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

		 
		#endregion // Properties 

        #region Methods

        /// <summary>
        /// Prefixes the group name, so name "grp1" gives "user-zone-group-grp1", matching the
        /// pattern in Meta; nothing is validated, and a null name gives "user-zone-group-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("user-zone-group-{0}", name);
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the mask rather than ORing into it. FLD_MASK0 is 16 | 32 | 0xF = 63, so a
        /// following Dirty write emits childAction, dn, name, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 =  FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses swFcUserZoneGroup as the element name, the same XML name given in Meta.
            WriteXml(w, "swFcUserZoneGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())  return;

            w.WriteStartElement(localName);

            
            
            // Any option other than Dirty writes the attribute unconditionally; in Dirty mode it
            // is written only if its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
			{
                w.WriteAttributeString("childAction", this.childAction);
            }

            
            
            // Bits 1, 2, 4 and 8 gate dn, rn, status and the extra properties; within this class
            // they are set only by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
			{
                w.WriteAttributeString("dn", this.dn);
            }

            
            // id, lc, peerDn and sacl have no setter here, so they are written only when option is
            // All and never in Dirty mode.
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("lc", this.lc);
            }

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
			{
                w.WriteAttributeString("name", this.name);
            }

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("peerDn", this.peerDn);
            }

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
			{
                w.WriteAttributeString("rn", this.rn);
            }

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("sacl", this.sacl);
            }

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
			{
                w.WriteAttributeString("status", this.status);
            }

            // All extra attributes share bit 8. Their keys are written with FirstCharLower, the
            // counterpart of the FirstCharUpper applied when LoadFromXml stored them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute navigation, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            var inEmpty = r.IsEmptyElement;

            this.SetHandle(handle);

            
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
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A value that is not an unsigned 32-bit number, such as "-1" or
                            // "abc", makes XmlConvert throw. The catch then stores it in
                            // xtraProperty, and id keeps its previous value.
                            this.id =  XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lc":
                            this.lc = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (inEmpty) return; 
			
            
            // Loops until this element's end tag; text, comments and whitespace are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;              
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element is created by its tag name and added to child before it
                    // loads itself from the same reader with the same handle.
                    var newChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(newChild);
                    newChild.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // Methods

        #region Fields
        private const uint FLD_MASK0_CHILDACTION =    16;
        private const uint FLD_MASK0_NAME =    32;

        /// <summary>
        /// 16 | 32 | 0xF = 63. The low four bits are the dn, rn, status and extra-property bits
        /// tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION  | FLD_MASK0_NAME | 0xF;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows 2 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{2,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of up to five entries from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class and XML names to the user-zone-group-[Name] pattern that MakeRn produces,
        /// and lists all eight property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcUserZoneGroup", "swFcUserZoneGroup", "user-zone-group-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new []{"SwFcUserZone"}, new string[]{ "read-only" }, new UcsPropertyMeta[]{ DnMeta, IdMeta, LcMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta });

        #endregion //Fields 

        #region Calculated

        #region Privileges        
        public static string[] AccessPrivilege = { "read-only" };

        #endregion //Privileges

        #endregion //calculated

        #region Private Fields
        /// <summary>
        /// Backing fields filled by LoadFromXml; only childAction and name have setters that track
        /// changes.
        /// </summary>
        private string childAction;
        private uint id;
        private string lc;
        private string name;
        private string peerDn;
        private string sacl;
        

        #endregion // Private Fields
    }

}
