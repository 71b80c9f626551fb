/*
 * Models one entry of a LUN resource selection log as a read-only managed object: an ordered
 * record of a decision type, its result, a description and a timestamp. Static metadata lists the
 * allowed values for the decision type and the result and gives the naming pattern
 * selection-log-[Order]. LoadFromXml fills every field directly from the reader's attributes and
 * builds nested child objects recursively. WriteXml emits every attribute under the Default
 * option, or only the masked ones whose bits are set under Dirty. Most fields have no setter and
 * no mask bit, so they come only from loaded XML and go back out only under Default. Only Order
 * and ChildAction setters, and MarkDirty, change dirtyMask0.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Runtime.CompilerServices;

    #region StorageLunResourceSelectionLog
    /// <summary>
    /// Defines class that represents the FENVEZO managed object storageLunResourceSelectionLog.
    /// </summary>
    public class StorageLunResourceSelectionLog : FenvezoManagedObject
    {
        #region StorageLunResourceSelectionLogConsts
        /// <summary>
        /// These are the values allowed for decisionType, and DecisionTypeMeta lists all seventeen
        /// of them as its accepted set.
        /// </summary>
        public const string DECISION_TYPE_AFFINITY = "affinity";
        public const string DECISION_TYPE_DEDICATED_HOT_SPARE = "dedicated-hot-spare";
        public const string DECISION_TYPE_GLOBAL_HOT_SPARE = "global-hot-spare";
        public const string DECISION_TYPE_NORMAL_DISK = "normal-disk";
        public const string DECISION_TYPE_SELECT_LUN = "select-lun";
        public const string DECISION_TYPE_SHARE_DISK_GROUP = "share-disk-group";
        public const string DECISION_TYPE_UNSPECIFIED = "unspecified";
        public const string DECISION_TYPE_USE_REMAINING_DISK = "use-remaining-disk";
        public const string DECISION_TYPE_USE_REMAINING_SPACE = "use-remaining-space";
        public const string DECISION_TYPE_VERIFY_CONTROLLER_CONFIG = "verify-controller-config";
        public const string DECISION_TYPE_VERIFY_DISK_CONFIG = "verify-disk-config";
        public const string DECISION_TYPE_VERIFY_DISKGROUP_CONFIG = "verify-diskgroup-config";
        public const string DECISION_TYPE_VERIFY_LUN_CONFIG = "verify-lun-config";
        public const string DECISION_TYPE_VERIFY_RAID_CONFIG = "verify-raid-config";
        public const string DECISION_TYPE_VERIFY_RESOURCES = "verify-resources";
        public const string DECISION_TYPE_VERIFY_STRIP_SIZE_CONFIG = "verify-strip-size-config";
        public const string DECISION_TYPE_VERIFY_VIRTUAL_DRIVE_CONFIG = "verify-virtual-drive-config";
        /// <summary>
        /// These are the values allowed for result, and ResultMeta lists all three of them as its
        /// accepted set.
        /// </summary>
        public const string RESULT_FAILED = "failed";
        public const string RESULT_SUCCEEDED = "succeeded";
        public const string RESULT_UNSPECIFIED = "unspecified";
        #endregion //StorageLunResourceSelectionLogConsts

        public static readonly UcsPropertyMeta DecisionTypeMeta = new UcsPropertyMeta("DecisionType", "decisionType", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { DECISION_TYPE_AFFINITY, DECISION_TYPE_DEDICATED_HOT_SPARE, DECISION_TYPE_GLOBAL_HOT_SPARE, DECISION_TYPE_NORMAL_DISK, DECISION_TYPE_SELECT_LUN, DECISION_TYPE_SHARE_DISK_GROUP, DECISION_TYPE_UNSPECIFIED, DECISION_TYPE_USE_REMAINING_DISK, DECISION_TYPE_USE_REMAINING_SPACE, DECISION_TYPE_VERIFY_CONTROLLER_CONFIG, DECISION_TYPE_VERIFY_DISK_CONFIG, DECISION_TYPE_VERIFY_DISKGROUP_CONFIG, DECISION_TYPE_VERIFY_LUN_CONFIG, DECISION_TYPE_VERIFY_RAID_CONFIG, DECISION_TYPE_VERIFY_RESOURCES, DECISION_TYPE_VERIFY_STRIP_SIZE_CONFIG, DECISION_TYPE_VERIFY_VIRTUAL_DRIVE_CONFIG}, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Order is the naming property and is typed ushort, so selection-log numbers run from 0 to
        /// 65535, and LoadFromXml parses the value with ToUInt16.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta ResultMeta = new UcsPropertyMeta("Result", "result", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RESULT_FAILED, RESULT_SUCCEEDED, RESULT_UNSPECIFIED}, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts up to five of the listed words joined by commas, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts up to four of the listed words joined by commas, for example
        /// removed,deleted, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The timestamp stays a string. The pattern wants four digits, two two-digit groups joined
        /// by hyphens, a T, then three two-digit groups joined by colons. A dot with exactly three
        /// digits may follow.
        /// </summary>
        public static readonly UcsPropertyMeta TimeStampMeta = new UcsPropertyMeta("TimeStamp", "timeStamp", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Binds the class to the tag storageLunResourceSelectionLog and to the rn pattern
        /// selection-log-[Order]. The object is read-only, and each of the five privileges listed
        /// here grants access to it; it is the same list AccessPrivilege holds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLunResourceSelectionLog", "storageLunResourceSelectionLog", "selection-log-[Order]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { StorageLunResourceSelectionLog.DecisionTypeMeta, StorageLunResourceSelectionLog.DescrMeta, StorageLunResourceSelectionLog.DnMeta, StorageLunResourceSelectionLog.OrderMeta, StorageLunResourceSelectionLog.ResultMeta, StorageLunResourceSelectionLog.RnMeta, StorageLunResourceSelectionLog.SaclMeta, StorageLunResourceSelectionLog.StatusMeta, StorageLunResourceSelectionLog.TimeStampMeta });

        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" };

        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 for dn (0x01), rn (0x02), status (0x04) and the
        /// extra properties (0x08); childAction takes bit 4 (0x10) and order takes bit 5 (0x20).
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private string childAction;

        /// <summary>
        /// decisionType, descr, result, sacl and timeStamp have no mask bits and no setters, so
        /// only LoadFromXml sets them and WriteXml writes them only under Default.
        /// </summary>
        private string decisionType;

        private string descr;

        const uint FLD_MASK0_ORDER = (uint)1u << 5;
        private ushort order;

        private string result;

        private string sacl;

        private string timeStamp;

        /// <summary>
        /// Union of all six bits: 0x0F | 0x10 | 0x20 = 0x3F.
        /// </summary>
        const uint FLD_MASK0 = (uint)0x0Fu | (uint)FLD_MASK0_CHILDACTION | (uint)FLD_MASK0_ORDER;

        /// <summary>
        /// Marks all fields of the managed object as dirty.
        /// This is needed when the object is updated.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so after this call a Dirty write emits childAction, dn,
            // order, rn, status and the extra properties, and still leaves out the fields that
            // have no mask bit.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This property is used internally in BMD. Not applicable for the user.
        /// </summary>
        protected internal string ChildAction { get { return childAction ; } set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        public string DecisionType { get { return decisionType ; } }

        public string Descr { get { return descr ; } }

        /// <summary>
        /// Besides ChildAction, this is the only property whose setter records a change; setting it
        /// turns on bit 0x20.
        /// </summary>
        public ushort Order { get { return order ; } set { this.dirtyMask0 |= FLD_MASK0_ORDER; order = value; } }

        public string Result { get { return result ; } }

        /// <summary>
        /// Security Access Control List allows FENVEZO internal access restriction control
        /// </summary>
        public string Sacl { get { return sacl ; } }

        public string TimeStamp { get { return timeStamp ; } }

        /// <summary>
        /// Adds child object(s) of this managed object.
        /// </summary>

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a non-null object that is not a
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Use this function to serialize a managed object's contents into XML format.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "storageLunResourceSelectionLog", option);
        }

        /// <summary>
        /// Use this function to serialize a managed object's contents into XML format with the specified xml tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object with no bit set writes nothing, so a parent's child loop can
            // call this on every child and only the changed ones appear.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;

            // Attributes follow in alphabetical order by name, whether they are masked or written
            // only under Default.
            w.WriteStartElement(localName);

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Fields without a dirty bit are skipped under every option other than Default, Dirty
            // included.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("decisionType", decisionType);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("descr", descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x01u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ORDER) != 0))
            {
                // XmlConvert.ToString gives the plain decimal form, so an order of 12 is written
                // as 12.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("result", result);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x02u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x04u) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            // timeStamp is written back exactly as it was loaded, without being checked against
            // the pattern in TimeStampMeta.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("timeStamp", timeStamp);
            }

            // Another loop for XtraProperties
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x08u) != 0))
            {
                // Each key passes through CoreUtils.FirstCharLower, the counterpart of the
                // FirstCharUpper call that LoadFromXml used when it stored the key.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end tag, so they nest inside this element, and under
            // Dirty each child decides for itself whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This function marshals the object from XML format.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {

            // IsEmptyElement has to be read while the reader is still on the element, because once
            // MoveToNextAttribute moves it onto an attribute the property reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Fields are set directly rather than through the setters, so a freshly loaded object
            // has no bit set by this method.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {


                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "decisionType":
                            this.decisionType = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "order":
                            // Text above 65535, such as 70000, or text that is not a number throws
                            // here; the catch then stores the raw text in xtraProperty under the
                            // upper-cased name, and order keeps its earlier value.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "result":
                            this.result = r.Value;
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

                        case "timeStamp":
                            this.timeStamp = r.Value;
                            break;

                        // Unrecognised attributes are kept rather than dropped, so WriteXml can
                        // send them back out.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes of the next sibling.
            if (empty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its tag name and attached before it loads with the
                    // same handle; the LoadFromXml methods shown read through their own end tag,
                    // so this loop then resumes at the next sibling.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Make the RN of this managed object from its properties.
        /// </summary>
        public static string MakeRn(ushort order)
        {
            // For order 3 this returns selection-log-3, the same text that the
            // selection-log-[Order] pattern in Meta describes.
            return System.String.Format("selection-log-{0}", order.ToString());
        }

        #region Constructor
        public StorageLunResourceSelectionLog() { }
        #endregion //Constructor
    }
    #endregion //StorageLunResourceSelectionLog
}
