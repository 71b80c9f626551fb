/*
 * Represents a session record that is read from an XML element and written back as one, exposing
 * its values through getters only. The static constructor fills the per-property metadata and the
 * class Meta, whose rn pattern term-[Id] is what MakeRn produces. LoadFromXml copies known
 * attributes into the private fields or the inherited dn, rn and status, keeps unknown ones in
 * xtraProperty, then builds child objects through ClassFactory. WriteXml emits attributes only
 * under WriteXmlOption.All. In this class only MarkDirty assigns dirtyMask0, and there are no
 * per-field dirty bits.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    /// <summary>
    /// AAA Session class 
    /// </summary>
    public class AaaSession : ZalveroManagedObject
    {
        public const string UI_EP = "ep";
        public const string UI_NONE = "none";
        public const string UI_SERIAL = "serial";
        public const string UI_SERVER_1_SOL = "server-1:SOL";
        public const string UI_SERVER_1_V_KVM = "server-1:vKVM";
        public const string UI_SERVER_1_V_MEDIA = "server-1:vMedia";
        public const string UI_SERVER_2_SOL = "server-2:SOL";
        public const string UI_SERVER_2_V_KVM = "server-2:vKVM";
        public const string UI_SERVER_2_V_MEDIA = "server-2:vMedia";
        public const string UI_SHELL = "shell";
        public const string UI_V_MEDIA = "vMedia";
        public const string UI_WEB = "web";

        /// <summary>
        /// 15 is 1|2|4|8, the four low bits of dirtyMask0; AaaUser tests these same bits for dn,
        /// rn, status and extra properties, and this class defines no higher bits because it has no
        /// setters.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UiMeta;
        public static readonly UcsPropertyMeta UserMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;

        private string childAction;
        private string host;
        private string id;
        private string ui;
        private string user;

        static AaaSession()
        {
            // Each property carries Version151f; Id is the only one with Naming access, matching
            // the [Id] placeholder in Meta's rn pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            HostMeta = new UcsPropertyMeta("Host", "host", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 1u, 32u, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts a comma-separated list of up to four of removed, created,
            // modified and deleted, such as created,modified, and also the empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            UiMeta = new UcsPropertyMeta("Ui", "ui", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { UI_EP, UI_NONE, UI_SERIAL, UI_SHELL, UI_V_MEDIA, UI_WEB }, new string[] { "0-4294967295" });
            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("AaaSession", "aaaSession", "term-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, HostMeta, IdMeta, RnMeta, StatusMeta, UiMeta, UserMeta });
            // Reading AaaSessionModular.Meta here triggers that class's static initialisation if
            // it has not run yet.
            ModularMeta = AaaSessionModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }

        public AaaSession() { }

        /// <summary>
        /// Assigns rather than ORs, so the mask ends as exactly 15 whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Host
        {
            get { return host; }
        }

        public string Id
        {
            get { return id; }
        }

        public string Ui
        {
            get { return ui; }
        }

        public string User
        {
            get { return user; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaSession", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean session in Dirty mode writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under any option other than All the element carries no attributes, only what
            // childWriteXml adds inside it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("host", host);
                w.WriteAttributeString("id", id);
                w.WriteAttributeString("rn", rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("ui", ui);
                w.WriteAttributeString("user", user);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because XmlReader.IsEmptyElement is only true while the reader sits
            // on the element itself, not once it has moved onto an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "host":
                            host = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "ui":
                            ui = r.Value;
                            break;
                        case "user":
                            user = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept in xtraProperty, keyed by the name
                            // after CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The fallback keeps the raw value when handling a known attribute throws; in
                    // this class every known case is a plain string copy.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Read moves off the last attribute onto the next node. Each child's LoadFromXml
            // consumes its own subtree through its end tag, so the first EndElement seen here
            // closes this element; text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type comes from the element name and the handle's model type, or
                    // default(ModelType) without a handle; a non-null handle that is not a
                    // ZalveroHandle makes the cast throw.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    // Added before loading, so a child whose load throws still remains in the
                    // list.
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fills Meta's term-[Id] pattern: id "7" gives "term-7", and a null id gives "term-" since
        /// string.Format treats null as empty.
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format("term-{0}", id);
        }
    }
}
