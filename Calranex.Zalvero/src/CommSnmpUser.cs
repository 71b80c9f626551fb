/*
 * Models one SNMPv3 user record as a managed object that is filled from XML attributes and written
 * back out as a commSnmpUser element. Each public property setter ORs a bit into dirtyMask0, and
 * WriteXml tests those bits so that the Dirty option emits only attributes changed since the mask
 * was last cleared, while MarkDirty sets them all. LoadFromXml assigns fields directly without
 * touching the mask, keeps unknown or unparsable attributes in xtraProperty, and builds a child
 * object through ClassFactory for each nested element. Static meta objects describe each
 * property's XML name, access and allowed values, and MakeRn builds the relative name from an Id.
 */
namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// CommSnmpUser is the user object to represent/configure a SNMPv3 target user.<br />
    /// Class provides an user that can be used to query. Class has constant properties that should be passed with the query.<br />
    /// If the query result is empty, it can mean that user is not found with the given constant property values.<br />
    /// TO view the constants, check the properties of this class.<br />
    /// </summary>
    public class CommSnmpUser : ZalveroManagedObject
    {

        /// <summary>
        /// Constant ADMIN_ACTION_CLEAR.
        /// </summary>

        public const string ADMIN_ACTION_CLEAR = "clear";

        /// <summary>
        /// Constant AUTH_.
        /// </summary>

        public const string AUTH_ = "";

        /// <summary>
        /// Constant AUTH_MD5.
        /// </summary>

        public const string AUTH_MD5 = "MD5";

        /// <summary>
        /// Constant AUTH_SHA.
        /// </summary>

        public const string AUTH_SHA = "SHA";

        /// <summary>
        /// Constant PRIVACY_.
        /// </summary>

        public const string PRIVACY_ = "";

        /// <summary>
        /// Constant PRIVACY_AES.
        /// </summary>

        public const string PRIVACY_AES = "AES";

        /// <summary>
        /// Constant PRIVACY_DES.
        /// </summary>

        public const string PRIVACY_DES = "DES";

        /// <summary>
        /// Constant PRIVACY_SHA.
        /// </summary>

        public const string PRIVACY_SHA = "SHA";

        /// <summary>
        /// Constant SECURITY_LEVEL_.
        /// </summary>

        public const string SECURITY_LEVEL_ = "";

        /// <summary>
        /// Constant SECURITY_LEVEL_AUTHNOPRIV.
        /// </summary>

        public const string SECURITY_LEVEL_AUTHNOPRIV = "authnopriv";

        /// <summary>
        /// Constant SECURITY_LEVEL_AUTHPRIV.
        /// </summary>

        public const string SECURITY_LEVEL_AUTHPRIV = "authpriv";

        /// <summary>
        /// Constant SECURITY_LEVEL_NOAUTHNOPRIV.
        /// </summary>

        public const string SECURITY_LEVEL_NOAUTHNOPRIV = "noauthnopriv";
        /// <summary>
        /// Per-property dirty bits for the fields this class declares. Bits 0x1, 0x2, 0x4 and 0x8
        /// are not named here; WriteXml tests them as literals for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 0x10;
        private const uint FLD_MASK0_AUTH = 0x20;
        private const uint FLD_MASK0_AUTHPWD = 0x40;
        private const uint FLD_MASK0_ID = 0x80;
        private const uint FLD_MASK0_NAME = 0x100;
        private const uint FLD_MASK0_PRIVACY = 0x200;
        private const uint FLD_MASK0_PRIVACYPWD = 0x400;
        private const uint FLD_MASK0_SECURITYLEVEL = 0x800;

        /// <summary>
        /// Union of all twelve bits from 0x1 through 0x800, so a mask equal to this value makes
        /// every bit test in WriteXml succeed.
        /// </summary>
        private const uint FLD_MASK0 = 0xfff;

        /// <summary>
        /// Allowed values list only ADMIN_ACTION_CLEAR, and this meta uses _VersionMeta.Version208d
        /// where the other property metas use Version151f.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new[] {ADMIN_ACTION_CLEAR}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta AuthMeta = new UcsPropertyMeta("Auth", "auth", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", AUTH_MD5, AUTH_SHA}, new[] {"0-4294967295"});

        /// <summary>
        /// The pattern (.{8,64})? accepts an empty value or one of 8 to 64 characters when matched
        /// against the whole value, so a 5-character password would not match; PrivacyPwdMeta
        /// carries the same pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AuthPwdMeta = new UcsPropertyMeta("AuthPwd", "authPwd", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(.{8,64})?", new string[] {}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Marked ReadOnly with range 1-15; the same Id forms the relative name through the
        /// snmpv3-user-[Id] pattern in Meta and in MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"1-15"});

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 31, null, new string[] {}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PrivacyMeta = new UcsPropertyMeta("Privacy", "privacy", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", PRIVACY_AES, PRIVACY_DES}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PrivacyPwdMeta = new UcsPropertyMeta("PrivacyPwd", "privacyPwd", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(.{8,64})?", new string[] {}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SecurityLevelMeta = new UcsPropertyMeta("SecurityLevel", "securityLevel", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", SECURITY_LEVEL_AUTHNOPRIV, SECURITY_LEVEL_AUTHPRIV, SECURITY_LEVEL_NOAUTHNOPRIV}, new[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});

        /// <summary>
        /// Links the element name commSnmpUser and the rn pattern to every property meta above,
        /// including Dn, Rn and Status, whose backing fields are not declared in this class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSnmpUser", "commSnmpUser", "snmpv3-user-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin", "read-only", "user"}, new [] {AdminActionMeta, AuthMeta, AuthPwdMeta, DnMeta, IdMeta, NameMeta, PrivacyMeta, PrivacyPwdMeta, RnMeta, SecurityLevelMeta, StatusMeta});
        public static readonly UcsMoMeta ModularMeta = CommSnmpUserModular.Meta;


        public static string[] AccessPrivilege = new[] {"admin", "user", "read-only"};
        private string adminAction;
        private string auth;
        private string authPwd;
        private string childAction;
        private uint id;
        private string name;
        private string privacy;
        private string privacyPwd;
        private string securityLevel;
        /// <summary>
        /// Sets every bit at once, so a following WriteXml with WriteXmlOption.Dirty emits all
        /// attributes except childAction, which only the All option writes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// adminAction property.
        /// <para>
        /// Action to perform in regards to this SNMPv3 user. The only
        /// settable value at the moment is clear which removes the user.
        /// </para>
        /// </summary>
        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }

            set
            {
                this.adminAction = value;
                // Any assignment marks the bit, even one that stores the value already held, so
                // the next Dirty write includes adminAction.
                this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }

        /// <summary>
        /// auth property.
        /// <para>
        /// Authorization protocol
        /// </para>
        /// </summary>
        public string Auth
        {
            get
            {
                return this.auth;
            }

            set
            {
                this.auth = value;
                this.dirtyMask0 |= FLD_MASK0_AUTH;
            }
        }

        /// <summary>
        /// authPwd property.
        /// <para>
        /// Authorization Password
        /// </para>
        /// </summary>
        public string AuthPwd
        {
            get
            {
                return this.authPwd;
            }

            set
            {
                this.authPwd = value;
                this.dirtyMask0 |= FLD_MASK0_AUTHPWD;
            }
        }

        /// <summary>
        /// childAction property.
        /// </summary>
        protected internal string ChildAction
        {
            // Has no setter; the field is filled only by LoadFromXml and is written back only when
            // WriteXml runs with WriteXmlOption.All.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// id property.
        /// <para>
        /// An authenticatable SNMPv3 user. It's generated only at
        /// topSystem level.
        /// </para>
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
                // Marking bit 0x80 lets a Dirty write carry id, even though IdMeta lists the
                // property as ReadOnly.
                this.dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        /// <summary>
        /// name property.
        /// <para>
        /// The name of the SNMPv3 user that you want to configure. This is
        /// the name the user will authenticate under
        /// </para>
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// privacy property.
        /// <para>
        /// Privacy protocol
        /// </para>
        /// </summary>
        public string Privacy
        {
            get
            {
                return this.privacy;
            }

            set
            {
                this.privacy = value;
                this.dirtyMask0 |= FLD_MASK0_PRIVACY;
            }
        }

        /// <summary>
        /// privacyPwd property.
        /// <para>
        /// Password for AES or DES encryption.
        /// </para>
        /// </summary>
        public string PrivacyPwd
        {
            get
            {
                return this.privacyPwd;
            }

            set
            {
                this.privacyPwd = value;
                this.dirtyMask0 |= FLD_MASK0_PRIVACYPWD;
            }
        }

        /// <summary>
        /// securityLevel property.
        /// <para>
        /// Security level of SNMP operation.
        /// </para>
        /// </summary>
        public string SecurityLevel
        {
            get
            {
                return this.securityLevel;
            }

            set
            {
                this.securityLevel = value;
                this.dirtyMask0 |= FLD_MASK0_SECURITYLEVEL;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to UcsBase, so a ManagedObject that is not a UcsBase throws
            // InvalidCastException instead of being added.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses commSnmpUser as the element name, the same XML name that Meta declares.
            this.WriteXml(w, "commSnmpUser", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and nothing marked dirty, no element is written at all, not
            // even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
            return;
            }

            // Attributes follow in a fixed order, each emitted when the option is not Dirty or its
            // bit is set. For example, with dirtyMask0 equal to 0x120 (0x100 plus 0x20), a Dirty
            // write emits only auth and name.
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTH) != 0)
            {
                w.WriteAttributeString("auth", this.auth);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTHPWD) != 0)
            {
                w.WriteAttributeString("authPwd", this.authPwd);
            }
            // Unlike the other tests this checks for All exactly, so every other option, Dirty
            // included, leaves childAction out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn, rn and status are tested with the literal bits 0x1, 0x2 and 0x4 because this
            // class defines no named constants for them.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                // XmlConvert formats the uint without culture-specific symbols, for example 7
                // becomes "7", which XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PRIVACY) != 0)
            {
                w.WriteAttributeString("privacy", this.privacy);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PRIVACYPWD) != 0)
            {
                w.WriteAttributeString("privacyPwd", this.privacyPwd);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SECURITYLEVEL) != 0)
            {
                w.WriteAttributeString("securityLevel", this.securityLevel);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // All extra properties share the single bit 0x8, so they are written together or not
            // at all; their names go through CoreUtils.FirstCharLower here and
            // CoreUtils.FirstCharUpper on load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (var xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element before its end tag and receive the same
            // option, so a Dirty write applies the same filtering to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because XmlReader reports IsEmptyElement as
            // false once it is positioned on an attribute node; without it, a self-closing element
            // would send the child loop past its end.
            var inEmpty = r.IsEmptyElement;
            // The handle set here is also passed to every child created below.
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        case "auth":
                            this.auth = r.Value;
                            break;
                        case "authPwd":
                            this.authPwd = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Only id is parsed. A value that is not a valid uint, such as "-1" or
                            // "abc", throws here, and the catch below stores the raw text in
                            // xtraProperty instead.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "privacy":
                            this.privacy = r.Value;
                            break;
                        case "privacyPwd":
                            this.privacyPwd = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "securityLevel":
                            this.securityLevel = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Any attribute this class does not know is kept in xtraProperty, so
                            // WriteXml can emit it again under bit 0x8.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed conversion does not abort loading; the attribute is kept in
                    // xtraProperty under its converted name and the loop moves on to the next
                    // attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (inEmpty) return;
            while(r.Read() )
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag reached at this level closes this element, and the reader
                    // is left positioned on it for the caller.
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase c;
                // The handle's model type selects which class ClassFactory creates for the element
                // name; without a handle, the default ModelType is used.
                if (handle != null)
                {
                    c = ClassFactory.CreateObject(r.Name, (ModelType)((ZalveroHandle)handle).ModelType);
                }
                else
                {
                    c = ClassFactory.CreateObject(r.Name, default(ModelType));
                }

                this.child.Add(c);
                // The child is added before it loads, and it reads its own attributes and subtree
                // from the reader's current position.
                c.LoadFromXml(r, handle);
            }
        }


        public static string MakeRn(uint id )
        {
            // Produces the same form as the snmpv3-user-[Id] pattern in Meta, for example an id of
            // 3 gives "snmpv3-user-3".
            return String.Format("snmpv3-user-{0}", id.ToString());
        }

    }
}
