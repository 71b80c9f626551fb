/*
 * Represents a platform event filter entry whose Action and Id can be changed and written back as
 * XML that carries only the changed values. The setters set bits in dirtyMask0, and MarkDirty sets
 * all of them. WriteXml with the Dirty option emits just the attributes whose bits are set, while
 * All emits every attribute. LoadFromXml fills the fields from an element's attributes without
 * touching the mask and builds child objects through ClassFactory.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PlatformEventFilters : ZalveroManagedObject
    {
        /// <summary>
        /// These are the allowed Action values, which the ACTION_ constants below repeat.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"none", "power-cycle", "power-off", "reboot"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta EventMeta = new UcsPropertyMeta("Event", "event", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the naming property, with range "1-7", and MakeRn turns it into the rn.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 0x1fe, null, new string[] {  }, new string[] { "1-7" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed Status values include the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("PlatformEventFilters", "platformEventFilters", "pef-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ActionMeta, DnMeta, EventMeta, IdMeta, RnMeta, StatusMeta });
        public static readonly UcsMoMeta ModularMeta = PlatformEventFiltersModular.Meta;

        private string action;
        private string childAction;
        private string @event;
        private string id;

        /// <summary>
        /// WriteXml tests dirtyMask0 bits as follows: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 action and 0x20 id. FLD_MASK0 = 0x3f covers all six, so after MarkDirty
        /// a Dirty write includes every one of them.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        private const uint FLD_MASK0 = 0x3f;
        /// <summary>
        /// Assigns rather than ORs, so the mask becomes exactly 0x3f.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Action
        {
            get
            {
                return this.action;
            }
            // The action bit is set even when the new value equals the old one.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Event
        {
            get
            {
                return this.@event;
            }
        }

        public string Id
        {
            get
            {
                return this.id;
            }
            // The id bit is set even when the new value equals the old one.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        public const string ACTION_NONE = "none";
        public const string ACTION_POWER_CYCLE = "power-cycle";
        public const string ACTION_POWER_OFF = "power-off";
        public const string ACTION_REBOOT = "reboot";

        public void AddChild(ManagedObject mo)
        {
             this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "platformEventFilters", option);
        }

        /// <summary>
        /// For example, if dirtyMask0 holds only 0x10 after Action = "reboot" and IsDirty() is
        /// true, a Dirty write emits the element with only action="reboot" plus the children.
        /// childAction and event are written only with All. Any other option writes the remaining
        /// attributes unconditionally.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACTION) != 0)
            {
                w.WriteAttributeString("action", this.action);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (0x1)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("event", this.@event);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (0x2)) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (0x4)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties share one bit. Their keys pass through FirstCharLower, which
            // pairs with the FirstCharUpper applied when they were loaded.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (0x8)) != 0)
            {
                foreach (string key in base.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), base.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving onto attributes, where IsEmptyElement would report false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Loading assigns fields directly rather than through the setters, so it sets no
                // dirty bits. A later Dirty write therefore reflects only changes made after
                // loading.
                try {
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "event":
                            this.@event = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If an assignment throws, the attribute is kept in xtraProperty instead. An
                    // exception from this Add is not caught.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmpty) return;

            // The first EndElement, reached after each child has consumed its own subtree, closes
            // this element.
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
                // The child type comes from the element name and the handle's ModelType, or the
                // default ModelType when no handle is given.
                UcsBase ucsChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                this.child.Add(ucsChild);
                ucsChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For id "3" this returns "pef-3", Meta's rn pattern with Id filled in.
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format("pef-{0}", id);
        }

        public PlatformEventFilters() {
        }

    }
}
