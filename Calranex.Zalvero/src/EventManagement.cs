/*
 * Maps an event-management managed object and two subscribe/unsubscribe method calls to and from
 * XML. EventManagement keeps its attributes as strings plus a bag of unrecognized attributes. Its
 * property setters and MarkDirty record which ones changed in a bitmask, and WriteXml reads that
 * mask in Dirty mode to decide which attributes to emit. LoadFromXml reads attributes first, then
 * walks child elements, creating each through ClassFactory and handing the reader to it.
 * EventSubscribe and EventUnsubscribe write an optional cookie and skip every child element when
 * loading.
 */
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
///This module contains definition of those classes, which correspond 
///to Managed Objects on an ZalveroEntity.
/// <summary>

namespace Calranex.Zalvero
{
    /// <summary>
    ///Event Manager subscription and filtering
    /// <summary>

    public class EventManagement
        : ZalveroManagedObject
    {
        /// <summary>
        /// Sets all six tracked bits, so a Dirty-mode WriteXml treats every masked attribute group
        /// as changed rather than only the edited ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public const string ADMIN_ACTION_RESET_EVENT_FILTERS = "reset-event-filters";

        private const uint FLD_MASK0_ADMINACTION = (uint)1u << 4;

        private const uint FLD_MASK0_ADMINSTATE = (uint)1u << 5;

        /// <summary>
        /// Bits 0 to 3 (0x0f) are the dn, rn, status and extra-property groups that WriteXml tests
        /// with 1u, 2u, 4u and 8u; adding bits 4 and 5 gives a full mask of 0x3f.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0fu
            | FLD_MASK0_ADMINACTION
            | FLD_MASK0_ADMINSTATE;

        public static readonly UcsPropertyMeta AdminActionMeta;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsMoMeta ModularMeta;
        string adminAction;
        string adminState;
        /// <summary>
        /// Has no setter and no dirty bit, so it is filled only by LoadFromXml and written only in
        /// All mode.
        /// </summary>
        string childAction;

        public string AdminAction
        {
            get
            {
                return adminAction;
            }
            set
            {
                adminAction = value;
                // Any assignment sets bit 4, even one that stores the same value, so Dirty-mode
                // output will include adminAction.
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }

        public string AdminState
        {
            get
            {
                return adminState;
            }
            set
            {
                adminState = value;
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Hides the base AddChild; the argument must be a UcsBase or the cast throws
        /// InvalidCastException.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eventManagement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Outside Dirty mode each attribute is always written; in Dirty mode only when its bit
            // is set, e.g. if dirtyMask0 holds just 0x20 after AdminState was assigned, only
            // adminState is emitted here.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & FLD_MASK0_ADMINACTION)))
                w.WriteAttributeString("adminAction", adminAction);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & FLD_MASK0_ADMINSTATE)))
                w.WriteAttributeString("adminState", adminState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & 1u)))
                w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & 2u)))
                w.WriteAttributeString("rn", rn);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & 4u)))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0
                & 8u)))
            {
                // Keys were stored through FirstCharUpper on load and are passed through
                // FirstCharLower here, so an unknown attribute read from XML is written back under
                // its element-style name.
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
            }
            // Children must follow the attributes, because XmlWriter accepts no attributes once
            // element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Any attribute without a dedicated field is kept in the
                            // extra-property bag, so WriteXml can emit it again.
                            xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Failures while handling an attribute fall back to storing it in the
                    // extra-property bag instead of aborting the load.
                    xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Returns at the first end-element node reached between child elements; text and other
            // non-element nodes are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Uses the handle's model type when a handle is given and ModelType.MoOnly when it
                // is null, then lets the new child read its own subtree from the same reader.
                UcsBase mo = ClassFactory.CreateObject(r.Name, ((ZalveroHandle)handle) == null ? ModelType.MoOnly : ((ZalveroHandle)handle).ModelType);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        static public string MakeRn()
        {
            // Fixed relative name with no key parts, matching the rn given to Meta in the static
            // constructor.
            return string.Format("event-management");
        }

        public EventManagement()
        {
        }

        static EventManagement()
        {
            // Builds the property metadata once per type; Meta bundles all five property
            // descriptors with the element name, the relative name and the access privileges.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { ADMIN_ACTION_RESET_EVENT_FILTERS }, new string[] { "0-4294967295" });
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("EventManagement", "eventManagement", "event-management", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { "PlatformEventFilters" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {  AdminActionMeta,  AdminStateMeta,  DnMeta,  RnMeta,  StatusMeta });
            ModularMeta = EventManagementModular.Meta;
        }
    }

    /// <summary>
    /// This class is not for external use
    /// </summary>

    public class EventSubscribe : ExternalMethod
    {
        private string cookie;
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Builds a new instance carrying only the error code, description and response set to
            // yes, leaving the cookie null.
            return new EventSubscribe { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        public string Cookie
        {

            get
            {
                return cookie;
            }
            set
            {
                cookie = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eventSubscribe", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // A null cookie leaves the attribute out instead of writing an empty one.
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on text that is not a valid unsigned 32-bit
                        // number, and this loop does not catch it.
                        this.errorCode = (uint)XmlConvert.ToUInt32(r.Value);
                        break;

                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;

                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;

                    case "response":
                        this.response = r.Value;
                        break;

                }
            }
            if (isEmpty)
            {
                return;
            }
            // Skip already leaves the reader on the node after the skipped element, so the flag
            // stops the loop from calling Read again and losing that node, such as this element's
            // end tag.
            bool read = false;
            while (read || r.Read())
            {
                read = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        // Every child element is consumed whole and ignored.
                        r.Skip();
                        read = true;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// This class is not for external use
    /// </summary>

    public class EventUnsubscribe : ExternalMethod
    {
        private string cookie;
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Builds a new instance carrying only the error code, description and response set to
            // yes.
            return new EventUnsubscribe { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        public string Cookie
        {

            get
            {
                return cookie;
            }
            set
            {
                cookie = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eventUnsubscribe", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // A null cookie leaves the attribute out instead of writing an empty one.
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                }
            }
            if (isEmpty)
            {
                return;
            }
            bool read = false;
            // Same pattern as EventSubscribe: after Skip the reader already sits on the next node,
            // so Read is not called again for it.
            while (read || r.Read())
            {
                read = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        r.Skip();
                        read = true;
                        break;
                }
            }
        }
    }
}
