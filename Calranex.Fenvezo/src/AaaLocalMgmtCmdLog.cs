/*
 * Represents one entry of a local management command log as a read-only record. LoadFromXml fills
 * the string fields from an element's attributes and recursively builds child objects through
 * ClassFactory, and WriteXml turns the same state back into an element. The public properties have
 * only getters, so loading is the only way these values are set. Of the class's own fields, only
 * childAction has a bit in dirtyMask0; the inherited dn, rn, status and extra properties use the
 * lower four bits. Setter or MarkDirty calls must happen before a DirtyOnly WriteXml for their
 * fields to be emitted.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// <para>A managed object ((AAA Services)) for making AAA decisions</para>
    /// </summary>
    public class AaaLocalMgmtCmdLog : FenvezoManagedObject
    {
        /// <summary>SWITCH_ID_A constant(&quot;A&quot;) for &quot;SwitchId&quot; property of &quot;AaaLocalMgmtCmdLog&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string SWITCH_ID_A = "A";

        /// <summary>SWITCH_ID_B constant(&quot;B&quot;) for &quot;SwitchId&quot; property of &quot;AaaLocalMgmtCmdLog&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string SWITCH_ID_B = "B";

        /// <summary>SWITCH_ID_NONE constant(&quot;NONE&quot;) for &quot;SwitchId&quot; property of &quot;AaaLocalMgmtCmdLog&quot; class.</summary>
        /// <remarks>
        /// Intended for internal use only.
        /// </remarks>
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Union of every dirty bit this class tests: 0x1f = 0x01 dn | 0x02 rn | 0x04 status | 0x08
        /// extra properties | 0x10 childAction, as checked in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1f;
        /// <summary>
        /// The ChildAction setter sets this bit. It sits above the literal bits 1u, 2u, 4u and 8u
        /// that WriteXml tests, so every tracked attribute keeps a distinct flag.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x10;
        /// <summary>
        /// All metadata fields are assigned in the static constructor, which runs before any of
        /// them is first read.
        /// </summary>
        public static readonly UcsPropertyMeta CmdlineMeta;

        public static readonly UcsPropertyMeta DateMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta HostMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TermMeta;

        public static readonly UcsPropertyMeta UserMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same privilege name, "admin", that the static constructor passes to Meta as a
        /// separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The backing fields are written by LoadFromXml. Apart from childAction none has a setter,
        /// so they change only through loading.
        /// </summary>
        private string childAction;

        private string cmdline;

        private string date;

        private string host;

        private string sacl;

        private string switchId;

        private string term;

        private string user;

        /// <summary>
        /// This assigns rather than ORs. It sets all five bits in FLD_MASK0, so a DirtyOnly
        /// WriteXml then emits childAction, dn, rn, status and extra properties whatever setters
        /// ran before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public AaaLocalMgmtCmdLog()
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
            WriteXml(w, "aaaLocalMgmtCmdLog", option); 
        }

        /// <exclude>
        /// </exclude>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, an object with nothing dirty writes no element at all, not even an
            // empty one.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Tracked attributes are written under every option except DirtyOnly, and under
            // DirtyOnly only when their bit is set. The untracked attributes below are written
            // only under Default, so under an option that is neither, only tracked attributes
            // appear.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("cmdline", this.cmdline);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("date", this.date);
            }

            // Bit 1u marks dn. The rn, status and extra-property blocks below use 2u, 4u and 8u in
            // the same way.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) > 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("host", this.host);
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

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("switchId", this.switchId);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("term", this.term);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("user", this.user);
            }

            // Extra attributes captured by LoadFromXml are written back with the first letter
            // lowered, which reverses the FirstCharUpper applied on load. For example, a stored
            // key "Foo" becomes the attribute "foo".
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
            // IsEmptyElement must be read before moving onto the attributes. Once the reader sits
            // on an attribute node it reports false, so a self-closing element could no longer be
            // recognized.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and passed unchanged to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively. Any name outside this list is kept in
                    // xtraProperty under its first-letter-uppercased form, so "extraFlag" becomes
                    // "ExtraFlag".
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cmdline":
                            this.cmdline = r.Value;
                            break;

                        case "date":
                            this.date = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "host":
                            this.host = r.Value;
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

                        case "term":
                            this.term = r.Value;
                            break;

                        case "user":
                            this.user = r.Value;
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
            // child, and text or other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child's type comes from the element name via ClassFactory. The child is
                    // attached before its own LoadFromXml, which consumes its nested content
                    // recursively up to its own end tag.
                    UcsBase response = ClassFactory.CreateObject(r.Name);
                    child.Add(response);
                    response.LoadFromXml(r, handle);
                }
            }
        }


        /// <exclude>
        /// </exclude>
        public static string MakeRn()
        {
            // The relative name is empty, matching the empty naming pattern given to Meta in the
            // static constructor.
            return "";
        }

        /// <summary>
        /// This is the only writable property in the class. Its setter also sets
        /// FLD_MASK0_CHILDACTION so that DirtyOnly output includes it.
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
        /// <para>The command line that was submitted.</para>
        /// </summary>
        public string Cmdline
        {
            get
            {
                return this.cmdline;
            }

        }
        /// <summary>
        /// <para>The date of the event.</para>
        /// </summary>
        public string Date
        {
            get
            {
                return this.date;
            }

        }
        /// <summary>
        /// <para>The hostname of the client.</para>
        /// </summary>
        public string Host
        {
            get
            {
                return this.host;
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
        /// <para>Which switch is active - For switch A command line entries, A and NONE are displayed, while switch B only lists B and NONE.
        /// The value for the blade server command line entries is A. For the chassis command line entries, the value is NONE.</para>
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }

        }
        /// <summary>
        /// <para>The terminal or console session the user had.</para>
        /// </summary>
        public string Term
        {
            get
            {
                return this.term;
            }

        }
        /// <summary>
        /// <para>The user.</para>
        /// </summary>
        public string User
        {
            get
            {
                return this.user;
            }

        }

        /// <summary>
        /// Builds each property's metadata once per type. StatusMeta is the only ReadWrite entry;
        /// all other entries and the class Meta are ReadOnly. Length bounds are 0u to 510u for
        /// Cmdline, 0u to 256u for Dn and Rn, and 0u to 16u for Term.
        /// </summary>
        static AaaLocalMgmtCmdLog()
        {
            CmdlineMeta = new UcsPropertyMeta("Cmdline", "cmdline", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {}, new string[] {"0-4294967295"});
            // The date pattern needs a four-digit year, then two digits each for month, day, hour,
            // minute and second, separated by '-', 'T' and ':'. It may end with an optional '.'
            // and three digits.
            DateMeta = new UcsPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            HostMeta = new UcsPropertyMeta("Host", "host", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl allows up to five comma-separated items from none, del, mod, addchild and
            // cascade, such as "del,mod". Status on the next line allows up to four items from
            // removed, created, modified and deleted.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The three switch constants declared at the top of the class form the allowed-value
            // list for SwitchId.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE}, new string[] {"0-4294967295"});
            TermMeta = new UcsPropertyMeta("Term", "term", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 16u, null, new string[] {}, new string[] {"0-4294967295"});
            // User accepts zero to sixteen characters drawn from letters, digits, '-', '.', ':'
            // and '_'.
            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            // Meta ties the class name, the element name and the empty naming pattern to the ten
            // property metas, listed in alphabetical order.
            Meta = new UcsMoMeta("AaaLocalMgmtCmdLog", "aaaLocalMgmtCmdLog", "", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {CmdlineMeta, DateMeta, DnMeta, HostMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TermMeta, UserMeta});
        }
    }
}
