/*
 * Models console authentication settings as a managed object that records which writable fields
 * changed, writes itself as one XML element and rebuilds itself, with nested children, from XML.
 * Each setter sets a bit in the inherited dirtyMask0. WriteXml with DIRTY uses those bits to write
 * only the flagged attributes, while ALL writes every attribute, including the read-only ones.
 * LoadFromXml assigns fields directly, so loaded values stay unflagged until a setter or MarkDirty
 * runs. The static constructor builds the metadata for each property and then Meta, which gathers
 * them with the required privileges.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using Calranex.Ucs.Core;

    public class AaaConsoleAuth : FenvezoManagedObject
    {
        /// <summary>
        /// Mo constants
        /// </summary>
        public const string REALM_LDAP = "ldap";
        public const string REALM_LOCAL = "local";
        public const string REALM_NONE = "none";
        public const string REALM_RADIUS = "radius";
        public const string REALM_TACACS = "tacacs";
        /// <summary>
        /// Same five strings as the REALM constants, kept as a separate set for the read-only
        /// OperRealm and passed to OperRealmMeta.
        /// </summary>
        public const string OPER_REALM_LDAP = "ldap";
        public const string OPER_REALM_LOCAL = "local";
        public const string OPER_REALM_NONE = "none";
        public const string OPER_REALM_RADIUS = "radius";
        public const string OPER_REALM_TACACS = "tacacs";
        /// <summary>
        /// Four accepted spellings for Use2Factor; only Use2FactorMeta records them, and the setter
        /// does not check them.
        /// </summary>
        public const string USE2_FACTOR_FALSE = "false";
        public const string USE2_FACTOR_NO = "no";
        public const string USE2_FACTOR_TRUE = "true";
        public const string USE2_FACTOR_YES = "yes";

        /// <summary>
        /// Field bits here start at 16 because WriteXml tests the four lower bits 1, 2, 4 and 8 for
        /// dn, rn, status and the extra properties. Each field owns one power of two, so flags
        /// combine: setting Descr and then Realm gives 32 | 256 = 288.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_PROVIDERGROUP = 128u;
        private const uint FLD_MASK0_REALM = 256u;
        private const uint FLD_MASK0_USE2FACTOR = 512u;
        /// <summary>
        /// 1023 sets all ten bits, 0 through 9, covering the four lower bits and the six field bits
        /// above.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        /// <summary>
        /// LoadFromXml writes these backing fields directly, bypassing the setters, so loading
        /// never changes dirtyMask0. operProviderGroup, operRealm and sacl have no setter and no
        /// dirty bit.
        /// </summary>
        private string childAction;
        private string descr;
        private string name;
        private string operProviderGroup;
        private string operRealm;
        private string providerGroup;
        private string realm;
        private string sacl;
        private string use2Factor;

        /// <summary>
        /// Only this assembly or a subclass can set it; setting it flags bit 16 so that a DIRTY
        /// write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Flags every bit, so under DIRTY each attribute check in WriteXml passes, except for
        /// operProviderGroup, operRealm and sacl, which only ALL writes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property Descr
        /// </summary>
        public string Descr
        {
            get { return descr; }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Property Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AaaConsoleAuth()
        {
        }

        /// <summary>
        /// Property OperProviderGroup
        /// Range: 0-127
        /// </summary>
        public string OperProviderGroup
        {
            // Read-only: set only by LoadFromXml and written only when WriteXml runs with ALL.
            get { return operProviderGroup; }
        }

        /// <summary>
        /// Property OperRealm
        /// Valid values are: "ldap", "local", "none", "radius", "tacacs",
        /// </summary>
        public string OperRealm
        {
            get { return operRealm; }
        }

        /// <summary>
        /// Property ProviderGroup
        /// Range: 0-127
        /// </summary>
        public string ProviderGroup
        {
            // OperProviderGroup has the same 0 to 127 bounds in its metadata, and this setter does
            // not enforce them.
            get { return providerGroup; }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROVIDERGROUP;
                providerGroup = value;
            }
        }

        /// <summary>
        /// Property Realm
        /// Valid values are: "ldap", "local", "none", "radius", "tacacs",
        /// </summary>
        public string Realm
        {
            get { return realm; }
            set
            {
                dirtyMask0 |= FLD_MASK0_REALM;
                realm = value;
            }
        }

        /// <summary>
        /// Property Sacl
        /// Expected format is list of ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// Format at each position in list is (list-of values)
        ///     {position:0-3,values:"none|del|mod|addchild|cascade"},
        ///     {position:4,values:"none|del|mod|addchild|cascade"}
        /// Range: 0-4294967295
        /// </summary>
        public string Sacl
        {
            // SaclMeta marks it read-only, so it has neither setter nor dirty bit and reaches XML
            // only under ALL.
            get { return sacl; }
        }

        /// <summary>
        /// Property Use2Factor
        /// Valid values are: "false", "no", "true", "yes",
        /// </summary>
        public string Use2Factor
        {
            get { return use2Factor; }
            set
            {
                dirtyMask0 |= FLD_MASK0_USE2FACTOR;
                use2Factor = value;
            }
        }

        /// <summary>
        /// Access privilege
        /// </summary>
        public static string [] AccessPrivilege = { "aaa", "admin" }; 

        /// <summary>
        /// The cast means an object that does not derive from UcsBase throws InvalidCastException;
        /// adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This method writes in XML format.
        /// here is an example.
        /// <pre>
        /// &lt;aaaConsoleAuth
        /// childAction='Child Action' descr='Description' dn='Dn' name='Name' operProviderGroup='Opr Provider Group' operRealm='Opr Realm' providerGroup='Provider Group' realm='Realm' rn='Rn' sacl='Sacl' status='Status' use2Factor='Use2Factor' /&gt;
        /// </pre>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
        {
            // Uses the fixed tag aaaConsoleAuth; the overload below lets a caller choose a
            // different element name.
            WriteXml(w, "aaaConsoleAuth", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
        {
            // Under DIRTY with nothing reported changed, the method writes no element at all, not
            // even an empty one.
            if (WriteXmlOption.DIRTY == option
                && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Each ordinary attribute is written when the option is anything other than DIRTY, or
            // when its bit is set. For example, under DIRTY with dirtyMask0 = 288, only descr and
            // realm are written, besides whatever childWriteXml adds.
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // The literal 1u gates dn; likewise 2u gates rn, 4u gates status and 8u gates the
            // extra properties below.
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & 1u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }
            // These attributes have no dirty bit, so only ALL writes them; DIRTY and any other
            // option leave them out.
            if (WriteXmlOption.ALL == option)
            {
                w.WriteAttributeString("operProviderGroup", this.operProviderGroup);
            }
            if (WriteXmlOption.ALL == option)
            {
                w.WriteAttributeString("operRealm", this.operRealm);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_PROVIDERGROUP))
            {
                w.WriteAttributeString("providerGroup", this.providerGroup);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_REALM))
            {
                w.WriteAttributeString("realm", this.realm);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & 2u))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Like the oper attributes, sacl is written only under ALL.
            if (WriteXmlOption.ALL == option)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & 4u))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & FLD_MASK0_USE2FACTOR))
            {
                w.WriteAttributeString("use2Factor", this.use2Factor);
            }
            if (WriteXmlOption.DIRTY != option
                || 0 != (dirtyMask0 & 8u))
            {
                // Extra attributes stored by LoadFromXml are written back with the first letter
                // lowered, undoing the upper-casing done when they were stored.
                foreach (KeyValuePair<string, string> kvp in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }
            // Children go inside this element, before it is closed, and are written with the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element, because after
            // MoveToNextAttribute it is false for the attribute node. When it is true there is no
            // content and no end tag, so the method returns once the attributes are read.
            bool isNested = r.IsEmptyElement;
            // The same handle is later passed to every child loaded below.
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to backing fields without setting any dirty bit. Any other
                    // name goes into xtraProperty keyed with its first letter upper-cased, so
                    // fooBar is stored as FooBar.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operProviderGroup":
                            this.operProviderGroup = r.Value;
                            break;
                        case "operRealm":
                            this.operRealm = r.Value;
                            break;
                        case "providerGroup":
                            this.providerGroup = r.Value;
                            break;
                        case "realm":
                            this.realm = r.Value;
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
                        case "use2Factor":
                            this.use2Factor = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If storing an attribute throws, the attribute is kept as an extra property
                    // under the upper-cased key instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }      
            }

            if (isNested)
            {
                return; 
            }

            // Reads the element's content node by node. Text and other node kinds are skipped, and
            // the first EndElement seen at this level ends the load.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return; 
                }

                if (XmlNodeType.Element == r.NodeType)
                {
                    // The child's class is chosen by ClassFactory from its tag name. The child is
                    // added to the list before loading, then loads its own attributes and content
                    // with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no naming input and returns the same fixed rn that is passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "console-auth";
        }

        /// <summary>
        /// Property meta info
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        /// <summary>
        /// One metadata entry per serialized property except childAction, which has none.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperProviderGroupMeta;
        public static readonly UcsPropertyMeta OperRealmMeta;
        public static readonly UcsPropertyMeta ProviderGroupMeta;
        public static readonly UcsPropertyMeta RealmMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta Use2FactorMeta;

        /// <summary>
        /// Mo meta info
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once, before the type is first used. Meta is built last because it lists the
        /// property metadata fields, which would still be null if Meta were built earlier.
        /// </summary>
        static AaaConsoleAuth()
        {
            // Descr and Name are checked by character-class patterns that cap their length at 256
            // and 16 characters.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}",
                new string[0], new string[] { "0-4294967295" });
            // Dn and Rn carry bounds 0 and 256 and are ReadOnly, yet WriteXml still writes them
            // under DIRTY when bits 1 and 2 are set.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}",
                new string[0], new string[] { "0-4294967295" });
            // OperProviderGroup mirrors ProviderGroup's 0 to 127 bounds but is ReadOnly and is
            // tied to a different version constant.
            OperProviderGroupMeta = new UcsPropertyMeta("OperProviderGroup", "operProviderGroup", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 127u, null,
                new string[0], new string[] { "0-4294967295" });
            // OperRealm and Realm take their allowed values from the constants above, so changing
            // a constant also changes this metadata.
            OperRealmMeta = new UcsPropertyMeta("OperRealm", "operRealm", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { OPER_REALM_LDAP, OPER_REALM_LOCAL, OPER_REALM_NONE, OPER_REALM_RADIUS, OPER_REALM_TACACS },
                new string[] { "0-4294967295" });
            ProviderGroupMeta = new UcsPropertyMeta("ProviderGroup", "providerGroup", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadWrite, 0u, 127u, null,
                new string[0], new string[] { "0-4294967295" });
            RealmMeta = new UcsPropertyMeta("Realm", "realm", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { REALM_LDAP, REALM_LOCAL, REALM_NONE, REALM_RADIUS, REALM_TACACS },
                new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            // Up to five comma-separated access words: for example, del,mod,cascade matches as
            // del, then mod, then cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[0], new string[] { "0-4294967295" });
            // Up to four comma-separated status words: for example, created,modified matches,
            // while an empty string also matches because both groups are optional.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[0], new string[] { "0-4294967295" });
            // Use2Factor lists four values, two pairs of equivalent spellings, all taken from the
            // USE2_FACTOR constants.
            Use2FactorMeta = new UcsPropertyMeta("Use2Factor", "use2Factor", typeof(string), _VersionMeta.Version221b,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { USE2_FACTOR_FALSE, USE2_FACTOR_NO, USE2_FACTOR_TRUE, USE2_FACTOR_YES },
                new string[] { "0-4294967295" });

            // The privilege array repeats the values in AccessPrivilege, and the property array
            // holds all eleven metadata fields declared above, in alphabetical order.
            Meta = new UcsMoMeta("AaaConsoleAuth", "aaaConsoleAuth", "console-auth", _VersionMeta.Version141i,
                UcsMoMeta.AccessType.ReadWrite,
                new string[] { "FaultInst" },
                new string[] { "aaa", "admin" },
                new UcsPropertyMeta[]
                {
                    DescrMeta, DnMeta, NameMeta, OperProviderGroupMeta, OperRealmMeta, ProviderGroupMeta,
                    RealmMeta, RnMeta, SaclMeta, StatusMeta, Use2FactorMeta
                });
        }
    }
}
