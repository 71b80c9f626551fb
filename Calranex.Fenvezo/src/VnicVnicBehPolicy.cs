/*
 * Maps a vnicVnicBehPolicy XML element to and from a set of string and uint fields. LoadFromXml
 * copies known attributes straight into fields, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects for nested elements. WriteXml writes attributes in a
 * fixed order. Under WriteXmlOption.Dirty it writes only the attributes whose bit is set in
 * dirtyMask0; the public setters set those bits, and MarkDirty sets all of them at once.
 * Getter-only fields are written only under WriteXmlOption.All. A static constructor builds the
 * property and class metadata once for the type.
 */
using Calranex.Ucs.Core;
using System;
namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// VnicVnicBehPolicy is the behavior control policy for a vNIC or vHBA.
    /// </summary>
    public class VnicVnicBehPolicy : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Hardware Default on Dynamic vNIC creation
        /// (Constant Value: "hw-inherit")
        /// </summary>
        public const string ACTION_HW_INHERIT = "hw-inherit";

        /// <summary>
        /// None
        /// (Constant Value: "none")
        /// </summary>
        public const string ACTION_NONE = "none";

        /// <summary>
        /// (Constant Value: "none")
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Local Policy
        /// (Constant Value: "local")
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        /// <summary>
        /// Profile with pending changes
        /// (Constant Value: "pending-policy")
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        /// <summary>
        /// Policy driven settings
        /// (Constant Value: "policy")
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// vHBA
        /// (Constant Value: "vhba")
        /// </summary>
        public const string TYPE_VHBA = "vhba";

        /// <summary>
        /// vNIC
        /// (Constant Value: "vnic")
        /// </summary>
        public const string TYPE_VNIC = "vnic";
        #endregion

        #region Fields
        private string action;
        private string childAction;
        private string descr;
        /// <summary>
        /// intId, name, policyLevel, sacl and type have getters only, so LoadFromXml is the only
        /// place they change, and WriteXml writes them only when the option is exactly
        /// WriteXmlOption.All.
        /// </summary>
        private string intId;
        private string name;
        private string nwTemplName;
        /// <summary>
        /// Parsed from the policyLevel attribute with XmlConvert.ToUInt32 and written back with
        /// XmlConvert.ToString, so it round-trips as decimal text from 0 to 4294967295.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string type;
        /// <summary>
        /// Static but not readonly; the static constructor fills it with the same four privilege
        /// names that it passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public VnicVnicBehPolicy()
        {
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Action accessor property.
        /// </summary>
        public string Action
        {
			get
			{
				return this.action;
			}
			set
			{
				// OR-ing in bit 1 << 4 (16) flags action for the next Dirty write; no member of
				// this class clears the bit, so it stays set for every later Dirty write.
				this.dirtyMask0 |= FLD_MASK0_ACTION;
				this.action = value;
			}
        }
        
        /// <summary>
        /// ChildAction accessor property.
        /// </summary>
        protected internal string ChildAction
        {
			get
			{
				return this.childAction;
			}
			set
			{
				// Although ChildAction is protected internal, it is tracked like the public
				// fields: its bit, 1 << 5 (32), puts childAction into Dirty writes.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
        }
        
        /// <summary>
        /// Descr accessor property.
        /// </summary>
        public string Descr
        {
			get
			{
				return this.descr;
			}
			set
			{
				// The setter stores any string; the 0-to-256-character pattern exists only in
				// DescrMeta and is not applied here.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
        }
        
        /// <summary>
        /// IntId accessor property.
        /// </summary>
        protected internal string IntId
        {
			get
			{
				return this.intId;
			}
        }
        
        /// <summary>
        /// Name accessor property.
        /// </summary>
        public string Name
        {
			get
			{
				return this.name;
			}
        }
        
        /// <summary>
        /// NwTemplName accessor property.
        /// </summary>
        public string NwTemplName
        {
			get
			{
				return this.nwTemplName;
			}
			set
			{
				// Bit 1 << 7 (128); the 16-character pattern in NwTemplNameMeta is not applied by
				// this setter.
				this.dirtyMask0 |= FLD_MASK0_NWTEMPLNAME;
				this.nwTemplName = value;
			}
        }
        
        /// <summary>
        /// PolicyLevel accessor property.
        /// </summary>
        public uint PolicyLevel
        {
			get
			{
				return this.policyLevel;
			}
        }
        
        /// <summary>
        /// PolicyOwner accessor property.
        /// </summary>
        public string PolicyOwner
        {
			get
			{
				return this.policyOwner;
			}
			set
			{
				// Any string is stored here; the three POLICY_OWNER_ constants are only listed as
				// the allowed values in PolicyOwnerMeta.
				this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
        }
        
        /// <summary>
        /// Sacl accessor property.
        /// </summary>
        public string Sacl
        {
			get
			{
				return this.sacl;
			}
        }
        
        /// <summary>
        /// Type accessor property.
        /// </summary>
        public string Type
        {
			get
			{
				return this.type;
			}
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a child to this instance.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase; the child goes into
            // the same list that LoadFromXml appends parsed children to.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Sets the dirty mask for the updatable properties.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it. 0x1FF sets bits 0-3 (dn, rn, status,
            // extra attributes) and bits 4-8 (the five settable fields), so a Dirty write sends
            // all of those but still leaves out the getter-only fields.
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Write Xml
        /// <summary>
        /// Writes the contents of this managed object to the specified XML writer.
        /// </summary>
        /// <param name="w">The XML writer to write to.</param>
        /// <param name="option">Setting it to WriteXmlOption.Dirty writes only contents that are marked as dirty.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name that LoadFromXml reads and Meta registers; the overload
            // below does the writing.
            WriteXml(w, "vnicVnicBehPolicy", option);
        }

        /// <summary>
        /// Writes the contents of this managed object to the specified XML writer.
        /// </summary>
        /// <param name="w">The XML writer to write to.</param>
        /// <param name="localName">The XML element name to use.</param>
        /// <param name="option">Setting it to WriteXmlOption.Dirty writes only contents that are marked as dirty.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing, not even an
            // empty element.
            if ((WriteXmlOption.Dirty == option) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // A masked attribute is written for any option other than Dirty; under Dirty it is
            // written only when its bit is set. For example, with dirtyMask0 equal to 16, action
            // is the only attribute that passes these masked checks.
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_ACTION))))
            {
                w.WriteAttributeString("action", this.action);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_DESCR))))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn, rn and status share dirtyMask0 with this class but use the low bits 1, 2 and 4,
            // which is why the field masks here start at 1 << 4.
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Getter-only attributes require the option to equal All exactly, so a Dirty write
            // never sends intId, name, policyLevel, sacl or type.
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_NWTEMPLNAME))))
            {
                w.WriteAttributeString("nwTemplName", this.nwTemplName);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER))))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 8 gates every extra attribute as one group. Keys stored with FirstCharUpper in
            // LoadFromXml are written back through FirstCharLower, in the order Keys yields them.
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 8u))))
            {

                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }

            }
            // Children come after all attributes because XmlWriter accepts no attributes once
            // child content has started; WriteEndElement then closes this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Loader from XML
        /// <summary>
        /// LoadFromXml for vnicVnicBehPolicy, invoked when this class directly represents an XML element from Fenvezo.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured now, because it reports false once the reader sits
            // on an attribute. Checking it later would let the loop below read past a self-closing
            // element into the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are assigned straight to fields, bypassing the setters, so loading leaves
            // dirtyMask0 as it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "action":
                        this.action = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "intId":
                        this.intId = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "nwTemplName":
                        this.nwTemplName = r.Value;
                        break;
                    case "policyLevel":
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296". The
                        // catch below then stores the attribute in xtraProperty, and policyLevel
                        // keeps its previous value.
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        this.policyOwner = r.Value;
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

                    // Attributes not named above are kept rather than dropped, so WriteXml can
                    // send them back.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // A self-closing element has no children and no end tag, so returning here leaves the
            // reader on its last attribute.
            if (isEmpty)
            {
                return;
            }
            // Text, whitespace and other node types are skipped. The first EndElement met here is
            // this element's own, because each child loader below reads through its own end tag,
            // as the loaders in these classes do.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }

                if (XmlNodeType.Element == r.NodeType)
                {
                    // ClassFactory chooses the object type from the element name; the child is
                    // added to the list before it loads, and it receives the same handle.
                    UcsBase p_child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(p_child);
                    p_child.LoadFromXml(r, handle);
                }

            }
        }
        #endregion

        #region Write Naming Properties
        /// <summary>
        /// Makes the RN for this managed object.
        /// </summary>
        public static string MakeRn()
        {
            // The RN is a constant that takes no naming argument; it matches the RN prefix passed
            // to Meta.
            string str = "beh-vnic";
            return str;
        }

        #endregion

        #region Meta
        /// <summary>
        /// VnicVnicBehPolicy meta information.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        /// <summary>
        /// These are initialised to null here and assigned once in the static constructor, which
        /// runs before any static member is first used.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta = null;
        public static readonly UcsPropertyMeta DescrMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta NameMeta = null;
        public static readonly UcsPropertyMeta NwTemplNameMeta = null;
        public static readonly UcsPropertyMeta PolicyLevelMeta = null;
        public static readonly UcsPropertyMeta PolicyOwnerMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        public static readonly UcsPropertyMeta TypeMeta = null;
        #endregion
        #region Meta Initialization

        static VnicVnicBehPolicy()
        {
            string propertyActionMeta = "Action";
            // Only the two ACTION_ constants are listed as allowed values; the Action setter does
            // not check against them.
            string[] actionMetaValueMap = new string[2]{ACTION_HW_INHERIT, ACTION_NONE};        
            // Every property gets the range string 0-4294967295, the full unsigned 32-bit span.
            ActionMeta = new UcsPropertyMeta(propertyActionMeta, "action", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,  actionMetaValueMap, new string[]{"0-4294967295"});
            // Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[]{"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[0], new string[]{"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "vnic-default",  new string[0], new string[]{"0-4294967295"});
            NwTemplNameMeta = new UcsPropertyMeta("NwTemplName", "nwTemplName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",  new string[0], new string[]{"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[0], new string[]{"0-4294967295"});
            string propertyPolicyOwnerMeta = "PolicyOwner";
            string[] policyOwnerMetaValueMap = new string[3]{POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY};        
            PolicyOwnerMeta = new UcsPropertyMeta(propertyPolicyOwnerMeta, "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,  policyOwnerMetaValueMap, new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[0], new string[]{"0-4294967295"});
            // Sacl is tagged Version302a while the other properties use Version211a. Its pattern
            // allows up to five comma-separated values from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status allows up to four comma-separated values from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",  new string[0], new string[]{"0-4294967295"});
            string propertyTypeMeta = "Type";
            string[] typeMetaValueMap = new string[2]{TYPE_VHBA, TYPE_VNIC};        
            TypeMeta = new UcsPropertyMeta(propertyTypeMeta, "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,  typeMetaValueMap, new string[]{"0-4294967295"});
            // The class meta reuses the element name and the beh-vnic RN and lists 11 properties;
            // childAction and intId have no property meta of their own.
            Meta = new UcsMoMeta("VnicVnicBehPolicy", "vnicVnicBehPolicy", "beh-vnic", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[]{"admin", "ls-config", "ls-network", "ls-server"}, new UcsPropertyMeta[11]{
            ActionMeta,
            DescrMeta,
            DnMeta,
            NameMeta,
            NwTemplNameMeta,
            PolicyLevelMeta,
            PolicyOwnerMeta,
            RnMeta,
            SaclMeta,
            StatusMeta,
            TypeMeta});

            // List of access privileges required for modifying this MO.
            AccessPrivilege = new string[]{"admin", "ls-config", "ls-network", "ls-server"};
        }
        #endregion

        #region Updated Mask

        /// <summary>
        /// Action updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_ACTION = (uint)1L << 4;
        /// <summary>
        /// ChildAction updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1L << 5;
        /// <summary>
        /// Descr updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)1L << 6;
        /// <summary>
        /// NwTemplName updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_NWTEMPLNAME = (uint)1L << 7;
        /// <summary>
        /// PolicyOwner updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_POLICYOWNER = (uint)1L << 8;
        /// <summary>
        /// Evaluates to 0x1FF (16 + 32 + 64 + 128 + 256 + 15 = 511); MarkDirty copies this value
        /// into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 =
            FLD_MASK0_ACTION |
            FLD_MASK0_CHILDACTION |
            FLD_MASK0_DESCR |
            FLD_MASK0_NWTEMPLNAME |
            FLD_MASK0_POLICYOWNER |
        0xFu;
        #endregion
    }
}
