/*
 * Represents a named local authentication domain that is read from and written to XML. Descr, Name
 * and PolicyOwner have setters, and each setter ORs its own bit into dirtyMask0, so a DirtyOnly
 * WriteXml sends just the changed fields. LoadFromXml fills all fields from attributes and parses
 * policyLevel as an unsigned integer. It routes unknown or failing attributes into xtraProperty
 * and recursively loads child elements through ClassFactory. MakeRn builds the relative name from
 * a name using the same pattern given to Meta. The static constructor builds the property
 * metadata, taking the ConfigState and PolicyOwner allowed values from the constants above.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// <para>A managed object containing the properties that represent the localized aspects of an authentication domain for locally supported accounts.
    /// The properties align to a virtual domain instance within a given system.</para>
    /// </summary>
    public class AaaLocale : FenvezoManagedObject
    {
        /// <summary>CONFIG_STATE_NOT_APPLIED constant(&quot;not-applied&quot;) for &quot;ConfigState&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";

        /// <summary>CONFIG_STATE_OK constant(&quot;ok&quot;) for &quot;ConfigState&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string CONFIG_STATE_OK = "ok";

        /// <summary>INT_ID_NONE constant(&quot;none&quot;) for &quot;IntId&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string INT_ID_NONE = "none";

        /// <summary>POLICY_OWNER_LOCAL constant(&quot;local&quot;) for &quot;PolicyOwner&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string POLICY_OWNER_LOCAL = "local";

        /// <summary>POLICY_OWNER_PENDING_POLICY constant(&quot;pending-policy&quot;) for &quot;PolicyOwner&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        /// <summary>POLICY_OWNER_POLICY constant(&quot;policy&quot;) for &quot;PolicyOwner&quot; property of &quot;AaaLocale&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Mask of all eight dirty bits: 0x01 dn, 0x02 rn, 0x04 status and 0x08 extra properties,
        /// then 0x10 childAction, 0x20 descr, 0x40 name and 0x80 policyOwner. 0xff is their union.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xff;
        /// <summary>
        /// Each flag is a distinct single bit above the four literal bits WriteXml tests, so
        /// setting one field never marks another dirty.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x10;
        private const uint FLD_MASK0_DESCR = (uint)0x20;
        private const uint FLD_MASK0_NAME = (uint)0x40;
        private const uint FLD_MASK0_POLICYOWNER = (uint)0x80;
        public static readonly UcsPropertyMeta ConfigStateMeta;

        public static readonly UcsPropertyMeta ConfigStatusMessageMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same two privilege names that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin" };

        private string childAction;

        private string configState;

        private string configStatusMessage;

        private string descr;

        /// <summary>
        /// intId is written only under Default. Its getter is protected internal and it has no
        /// setter.
        /// </summary>
        private string intId;

        private string name;

        /// <summary>
        /// policyLevel stays 0 when the attribute is missing. If parsing fails, the catch in
        /// LoadFromXml leaves this field untouched.
        /// </summary>
        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        /// <summary>
        /// Assigns all of FLD_MASK0, so DirtyOnly output then covers childAction, descr, dn, name,
        /// policyOwner, rn, status and extra properties whatever setters ran before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public AaaLocale()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The child is appended
        /// without any duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <exclude>
        /// </exclude>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates using the element name this class uses, which matches the second name
            // given to Meta.
            WriteXml(w, "aaaLocale", option); 
        }

        /// <exclude>
        /// </exclude>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, an object with nothing dirty writes no element at all.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Tracked attributes are written under every option except DirtyOnly, and under
            // DirtyOnly only when their bit is set. Untracked ones such as configState are written
            // only under Default.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configState", this.configState);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage);
            }

            // Calling the Descr setter alone is enough to put descr into DirtyOnly output.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) > 0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) > 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) > 0)))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option == WriteXmlOption.Default))
            {
                // XmlConvert.ToString gives the culture-independent decimal form, so 42 becomes
                // "42". This is the form XmlConvert.ToUInt32 reads back on load.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }

            // policyOwner is tracked by FLD_MASK0_POLICYOWNER, which the PolicyOwner setter sets.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) > 0)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) > 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) > 0)))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Extra attributes are written back with the first letter lowered, which reverses the
            // FirstCharUpper applied on load.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) > 0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes and before the
            // closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude>
        /// </exclude>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before moving onto attributes, because on an
            // attribute node the reader reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and passed unchanged to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively. Unknown names go to xtraProperty with
                    // the first letter uppercased, so "extraFlag" is stored as "ExtraFlag".
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configState":
                            this.configState = r.Value;
                            break;

                        case "configStatusMessage":
                            this.configStatusMessage = r.Value;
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

                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on text such as "abc" or "-1", or on
                            // values beyond the uint range. The catch then stores the text as
                            // xtraProperty "PolicyLevel", and policyLevel keeps its previous
                            // value.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // If storing an attribute throws, its raw value goes to xtraProperty and
                    // loading moves on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so reading further here would consume nodes
            // that belong to the parent.
            if (empty)
                return;
            // Scans the element's content. An EndElement ends this load, each Element becomes a
            // child, and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child's type comes from the element name via ClassFactory. Its own
                    // LoadFromXml consumes the nested content recursively up to its own end tag.
                    UcsBase response = ClassFactory.CreateObject(r.Name);
                    child.Add(response);
                    response.LoadFromXml(r, handle);
                }
            }
        }

        /// <exclude>
        /// </exclude>
        public static string MakeRn(string name)
        {
            // Builds the relative name from name without validating it. The name "eng" gives
            // "locale-eng", and null gives "locale-" because string.Format writes a null argument
            // as empty text.
            return string.Format("locale-{0}", name);
        }

        /// <summary>
        /// The setter marks childAction dirty so that DirtyOnly output includes it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// <para>This field communicates the configured state of the managed object&apos;s configuration. Values are &apos;ok&apos;, &apos;not-applied&apos;.</para>
        /// </summary>
        public string ConfigState
        {
            get
            {
                return this.configState;
            }

        }
        /// <summary>
        /// <para>This field communicates the text message used to describe the individual server&apos;s configuration status.</para>
        /// </summary>
        public string ConfigStatusMessage
        {
            get
            {
                return this.configStatusMessage;
            }

        }
        /// <summary>
        /// <para>Description</para>
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // The dirty bit is set even when the new value equals the old one.
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        protected internal string IntId
        {
            get
            {
                return this.intId;
            }

        }
        /// <summary>
        /// <para>AAA local domain name</para>
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            // NameMeta gives Create access and a pattern of one to sixteen characters from
            // letters, digits, '-', '.', ':' and '_'. The setter itself only stores the value and
            // sets FLD_MASK0_NAME.
            set
            {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// PolicyLevel has no setter. Its value comes only from the policyLevel attribute in
        /// LoadFromXml.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }

        }
        /// <summary>
        /// <para>The effective owner of this instance, which tells if this policy is configured locally or comes from a policy resolver.</para>
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            // Accepts any string. The values local, pending-policy and policy are listed only in
            // PolicyOwnerMeta.
            set
            {
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        /// <summary>
        /// <para>System Access Control List - This lists all the success and failure that happened while execution, but stops if there's an place where execution failed while committing the Command.
        /// List might contain zero or more items of the following &lt; none | del | mod | addchild | cascade  &gt;</para>
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        /// <summary>
        /// Builds each property's metadata once per type. Descr, PolicyOwner and Status are
        /// ReadWrite and Name is Create; each of these has a dirty bit that WriteXml tests. Every
        /// other entry is ReadOnly.
        /// </summary>
        static AaaLocale()
        {
            // The two ConfigState constants form this property's allowed-value list.
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK}, new string[] {"0-4294967295"});
            ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {}, new string[] {"0-4294967295"});
            // Descr accepts zero to 256 characters from letters, digits, space and the punctuation
            // listed in the pattern.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
            // PolicyLevel is the only uint-typed entry, matching the uint field that LoadFromXml
            // parses into.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl allows up to five comma-separated items from none, del, mod, addchild and
            // cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The naming pattern "locale-[Name]" matches what MakeRn produces for the same name.
            // The property metas are listed in alphabetical order.
            Meta = new UcsMoMeta("AaaLocale", "aaaLocale", "locale-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"AaaOrg", "FaultInst"}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {ConfigStateMeta, ConfigStatusMessageMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
        }
    }
}
