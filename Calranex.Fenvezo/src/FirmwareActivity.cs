/*
 * Represents a read-only firmware activity object that is read from XML and written back to XML.
 * LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty under a key
 * with its first letter raised, and builds a child object for each nested element through
 * ClassFactory. WriteXml emits the element again and then hands the children to childWriteXml. A
 * five-bit dirtyMask0 decides which attributes a DirtyOnly write includes. MarkDirty sets all of
 * its bits, and the ChildAction setter sets one of them.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareActivity : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for serversPowerState, the same list as in ServersPowerStateMeta; nothing
        /// in this class checks a loaded value against them.
        /// </summary>
        public const string SERVERS_POWER_STATE_NONE = "none";
        public const string SERVERS_POWER_STATE_OFF = "off";
        public const string SERVERS_POWER_STATE_OFF_NOWAIT = "off-nowait";
        public const string SERVERS_POWER_STATE_ON = "on";
        /// <summary>
        /// Bit for childAction in dirtyMask0; WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        /// <summary>
        /// Union of all five bits: 1 + 2 + 4 + 8 + 16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        /// <summary>
        /// Only LoadFromXml sets these fields, and the ChildAction setter can also set childAction;
        /// the public properties expose them read-only.
        /// </summary>
        string activityTriggerTime;
        string chassisCompInActivationDn;
        string childAction;
        string sacl;
        string serverCompInActivationDn;
        string serversPowerState;
        string upgradePriorityInfo;
        /// <summary>
        /// The pattern accepts year-month-day, a T, then hour:minute:second, with an optional
        /// three-digit fraction after a dot.
        /// </summary>
        public static readonly UcsPropertyMeta ActivityTriggerTimeMeta = new UcsPropertyMeta("ActivityTriggerTime", "activityTriggerTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The chassis and server activation DNs may hold 0 to 510 characters, twice the 256
        /// allowed for Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisCompInActivationDnMeta = new UcsPropertyMeta("ChassisCompInActivationDn", "chassisCompInActivationDn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ServerCompInActivationDnMeta = new UcsPropertyMeta("ServerCompInActivationDn", "serverCompInActivationDn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This property is limited by a list of allowed values rather than by a pattern or length
        /// limits.
        /// </summary>
        public static readonly UcsPropertyMeta ServersPowerStateMeta = new UcsPropertyMeta("ServersPowerState", "serversPowerState", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"none", "off", "off-nowait", "on", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is Implicit rather than ReadOnly, and its pattern allows up to four
        /// comma-separated words from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to sixteen of the named upgrade stages.
        /// </summary>
        public static readonly UcsPropertyMeta UpgradePriorityInfoMeta = new UcsPropertyMeta("UpgradePriorityInfo", "upgradePriorityInfo", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|cmc-update|cmc-activate|board-controller|storage-controller|chassis-adaptor-update|chassis-adaptor-activate|cmc-right-update|cmc-right-activate|chassis-adaptor-right-update|chassis-adaptor-right-activate|sas-expander-update|sas-expander-activate|sas-expander-right-update|sas-expander-right-activate|board-controller-right),){0,15}(none|cmc-update|cmc-activate|board-controller|storage-controller|chassis-adaptor-update|chassis-adaptor-activate|cmc-right-update|cmc-right-activate|chassis-adaptor-right-update|chassis-adaptor-right-activate|sas-expander-update|sas-expander-activate|sas-expander-right-update|sas-expander-right-activate|board-controller-right){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: element name firmwareActivity, rn prefix fw-activity, read-only, admin
        /// privilege, and all nine property descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareActivity", "firmwareActivity", "fw-activity", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {ActivityTriggerTimeMeta, ChassisCompInActivationDnMeta, DnMeta, RnMeta, SaclMeta, ServerCompInActivationDnMeta, ServersPowerStateMeta, StatusMeta, UpgradePriorityInfoMeta});

        public static string[] AccessPrivilege = new string[] { "admin", };

        /// <summary>
        /// After this call, the next DirtyOnly write includes childAction, dn, rn, status and the
        /// extra properties. The read-only fields still stay out, because their writes test only
        /// for Defaults.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string ActivityTriggerTime
        {
            get
            {
                return this.activityTriggerTime;
            }
            }
        public string ChassisCompInActivationDn
        {
            get
            {
                return this.chassisCompInActivationDn;
            }
            }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set before the value is stored, so DirtyOnly output includes
                // childAction after any assignment, even one that sets the same value again.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
            }
        public string ServerCompInActivationDn
        {
            get
            {
                return this.serverCompInActivationDn;
            }
            }
        public string ServersPowerState
        {
            get
            {
                return this.serversPowerState;
            }
            }
        public string UpgradePriorityInfo
        {
            get
            {
                return this.upgradePriorityInfo;
            }
            }
        /// <summary>
        /// Adds mo to the child list as given, with no check here; childWriteXml later serializes
        /// it with the other children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // Uses this class's own element name; the overload below lets a caller choose another
            // name.
            WriteXml(w, "firmwareActivity", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In DirtyOnly mode an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The read-only attributes are emitted only for Defaults, and every other option
            // leaves them out.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("activityTriggerTime", this.activityTriggerTime);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("chassisCompInActivationDn", this.chassisCompInActivationDn);
            }
            // Masked attributes are written for every option except DirtyOnly, where only set bits
            // count; for example, with dirtyMask0 = 16 only childAction passes these tests.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("serverCompInActivationDn", this.serverCompInActivationDn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("serversPowerState", this.serversPowerState);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("upgradePriorityInfo", this.upgradePriorityInfo);
            }
            // The extra properties share bit 8 and are written with their first letter lowered,
            // which reverses the raising done on load.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the reader moves onto attributes, because XmlReader reports
            // IsEmptyElement as false once it is positioned on an attribute.
            bool empty_element = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields; any other attribute goes into xtraProperty,
                    // so WriteXml can emit it again.
                    switch (r.Name)
                    {
                        case "activityTriggerTime":
                            this.activityTriggerTime = r.Value;
                            break;
                        case "chassisCompInActivationDn":
                            this.chassisCompInActivationDn = r.Value;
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
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serverCompInActivationDn":
                            this.serverCompInActivationDn = r.Value;
                            break;
                        case "serversPowerState":
                            this.serversPowerState = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "upgradePriorityInfo":
                            this.upgradePriorityInfo = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has neither children nor an end tag, so reading on would consume
            // the parent's following nodes.
            if (empty_element)
                return;

            // The loop stops at the first end tag and takes it as this element's own, which holds
            // only if each child's LoadFromXml reads through its own end tag. Text, whitespace and
            // other non-element nodes are skipped.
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
                // ClassFactory picks the child type from the element name, and the child is added
                // to the list before it loads, with the same handle as this object.
                UcsBase child_base = ClassFactory.CreateObject(r.Name);
                child.Add(child_base);
                child_base.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Takes no naming values, so every instance gets the same rn, fw-activity, matching the
        /// prefix in Meta.
        /// </summary>
        public static string MakeRn()
        {
            StringBuilder r = new StringBuilder();
            r.Append("fw-activity");
            return r.ToString();
        }

    } // End FirmwareActivity class
} // End Calranex.Fenvezo namespace
