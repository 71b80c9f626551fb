/*
 * Models a Fibre Channel zone as an in-memory record that is read from and written to a swFcZone
 * XML element. LoadFromXml copies each known attribute into a field, keeps unknown or unparsable
 * attributes in xtraProperty, and creates a child object through ClassFactory for each nested
 * element. WriteXml writes the fields back as attributes. In Dirty mode it writes only those whose
 * bit is set in dirtyMask0; the Identity and ChildAction setters and MarkDirty set those bits.
 * Unlike the name-keyed group class, the relative name here is built from Identity, and Name is
 * read-only.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwFcZone : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Allowed lc values listed in LcMeta; a loaded value is not checked against them.
        /// </summary>
        public const string LC_ALLOCATED    = "allocated";
        public const string LC_AVAILABLE    = "available";
        public const string LC_DEALLOCATED    = "deallocated";
        public const string LC_REPURPOSED    = "repurposed";

        /// <summary>
        /// The ten operState values listed in OperStateMeta; OperState is only ever set from XML.
        /// </summary>
        public const string OPER_STATE_ACTIVE    = "active";
        public const string OPER_STATE_APPLIED    = "applied";
        public const string OPER_STATE_APPLY_PENDING    = "apply-pending";
        public const string OPER_STATE_APPLYING    = "applying";
        public const string OPER_STATE_CREATE_FAILED    = "create-failed";
        public const string OPER_STATE_CREATED    = "created";
        public const string OPER_STATE_DELETED    = "deleted";
        public const string OPER_STATE_NOT_ACTIVE    = "not-active";
        public const string OPER_STATE_NOT_APPLIED    = "not-applied";
        public const string OPER_STATE_ZONE_MERGE_FAILURE    = "zone-merge-failure";
        #endregion //constants 

        #region Constructors
        public SwFcZone()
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
        /// String that uniquely identifies this object in Calranex Unified Computing System.
        /// </summary>
        public string Identity 
		{
            get 
			{
                return identity;
            }

            // Raises bit 32 so that a later Dirty write emits the identity attribute. The length
            // and range in IdentityMeta are not checked here.
            set 
			{
                this.dirtyMask0 |=  FLD_MASK0_IDENTITY;
                this.identity = value;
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

        /// <summary>
        /// Read-only here, unlike Identity; it is filled only from XML and written only when option
        /// is All.
        /// </summary>
        public string Name 
		{
            get 
			{
                return name;
            }
        }

        public string OperState 
		{
            get 
			{
                return operState;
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
        /// Prefixes the identity, so identity "z1" gives "zone-z1", matching the zone-[Identity]
        /// pattern in Meta; nothing is validated, and a null identity gives "zone-".
        /// </summary>
        public static string MakeRn(string identity)
        {
            return string.Format("zone-{0}", identity);
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the whole mask. FLD_MASK0 is 16 | 32 | 0xF = 63, so a following Dirty write
        /// emits childAction, dn, identity, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 =  FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses swFcZone as the element name, the same XML name given in Meta.
            WriteXml(w, "swFcZone", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, so its children are skipped too,
            // even if they are dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())  return;

            w.WriteStartElement(localName);

            
            
            // Any option other than Dirty writes the attribute unconditionally; Dirty mode
            // requires its bit.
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

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            
            // identity is the only ordinary attribute here besides childAction with its own setter
            // bit, so it is the one configurable field a Dirty write can carry.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IDENTITY) != 0) 
			{
                w.WriteAttributeString("identity", this.identity);
            }

            
            // lc, name, operState, peerDn, sacl and id appear only under option All; no setter
            // here changes them, so Dirty mode never writes them.
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("lc", this.lc);
            }

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("name", this.name);
            }

            
            if (option == WriteXmlOption.All) 
			{
                w.WriteAttributeString("operState", this.operState);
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

            // All extra attributes share bit 8. Keys stored with FirstCharUpper on load are
            // written back with FirstCharLower.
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
            // Read before MoveToNextAttribute, because once the reader is on an attribute,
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
                            // An id that is not an unsigned 32-bit number, such as "4294967296" or
                            // "x", makes XmlConvert throw. The catch then records it in
                            // xtraProperty, and id keeps its earlier value.
                            this.id =  XmlConvert.ToUInt32(r.Value);
                            break;
                        case "identity":
                            this.identity = r.Value;
                            break;
                        case "lc":
                            this.lc = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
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
                        // Attribute names not matched above are kept under their FirstCharUpper
                        // form so that WriteXml can emit them again.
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
            // A self-closing element has no children and no end tag; reading on would consume the
            // parent's following nodes.
            if (inEmpty) return; 
			
            
            // Loops until this element's end tag; nodes other than elements, such as text or
            // whitespace, are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;              
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element is created by tag name and added to child before it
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
        private const uint FLD_MASK0_IDENTITY =    32;

        /// <summary>
        /// 16 | 32 | 0xF = 63. The low four bits are the dn, rn, status and extra-property bits
        /// tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION  | FLD_MASK0_IDENTITY | 0xF;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta IdentityMeta = new UcsPropertyMeta("Identity", "identity", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, 0x1, 510, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[]{"0-4294967295"});
        /// <summary>
        /// The name pattern allows 1 to 64 characters from letters, digits, hyphen, dot, colon and
        /// underscore, although Name cannot be set from code here.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ OPER_STATE_ACTIVE, OPER_STATE_APPLIED, OPER_STATE_APPLY_PENDING, OPER_STATE_APPLYING, OPER_STATE_CREATE_FAILED, OPER_STATE_CREATED, OPER_STATE_DELETED, OPER_STATE_NOT_ACTIVE, OPER_STATE_NOT_APPLIED, OPER_STATE_ZONE_MERGE_FAILURE }, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of up to five entries from none, del, mod, addchild and
        /// cascade. Unlike the other metas in this class, it names Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of up to four entries from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class and XML names to the zone-[Identity] pattern that MakeRn produces, and
        /// lists all ten property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcZone", "swFcZone", "zone-[Identity]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new []{"SwZoneTargetMember"}, new string[]{ "read-only" }, new UcsPropertyMeta[]{ DnMeta, IdMeta, IdentityMeta, LcMeta, NameMeta, OperStateMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion //Fields 

        #region Calculated

        #region Privileges        
        public static string[] AccessPrivilege = { "read-only" };

        #endregion //Privileges

        #endregion //calculated

        #region Private Fields
        /// <summary>
        /// Backing fields filled by LoadFromXml; only childAction and identity have setters that
        /// track changes.
        /// </summary>
        private string childAction;
        private uint id;
        private string identity;
        private string lc;
        private string name;
        private string operState;
        private string peerDn;
        private string sacl;
        

        #endregion // Private Fields
    }

}
