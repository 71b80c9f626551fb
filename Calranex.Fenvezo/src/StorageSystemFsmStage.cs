/*
 * Holds one stage record (description, name, order, retry count, stage status, last update time)
 * as a read-only managed object that is filled from XML and written back as XML. Static
 * UcsPropertyMeta fields describe each attribute's type, access and allowed values, and the
 * UcsMoMeta groups them with the naming pattern, while private fields hold the loaded values.
 * LoadFromXml sets those fields from the element's attributes and puts unknown or unconvertible
 * attributes into xtraProperty. It then builds nested objects through ClassFactory and passes each
 * one the same reader. WriteXml emits the fields as attributes followed by the children, and
 * MakeRn builds the relative name from a Name value.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Security.Cryptography;
using System.Xml;
using Calranex.Ucs.Core;


/// <summary>
///<para> Represents a storageSystemFsmStage managed object.</para>
///</summary>
///<remarks>
///An instance of this class respresents the class storageSystemFsmStage.
///
///<para>The FSM stages for the Status operations.</para>
///
///<para>This class was introduced in Release version 2.1.</para>
///</remarks>
    public class StorageSystemFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 in one step, so any bits it held before are
        /// replaced rather than combined.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public const string LAST_UPDATE_TIME_ = "";
        public const string NAME_SYNC_BEGIN = "SyncBegin";
        public const string NAME_SYNC_EXECUTE = "SyncExecute";
        public const string NAME_SYNC_FAIL = "SyncFail";
        public const string NAME_SYNC_SUCCESS = "SyncSuccess";
        public const string NAME_NOP = "nop";
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Private and constant, so within this class only MarkDirty reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Like every property meta here except Status, descr is ReadOnly; its pattern accepts up
        /// to 256 characters drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Name is the only property with Naming access; its allowed values are exactly the NAME_
        /// constants above, and both Meta's "stage-[Name]" pattern and MakeRn insert it into the
        /// relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"SyncBegin", "SyncExecute", "SyncFail", "SyncSuccess", "nop"}, new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Order is a ushort and Retry a byte, so the XmlConvert calls in LoadFromXml reject text
        /// above 65535 and 255 respectively; see the catch block there.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Sacl is tied to Version302a while every other property here uses Version211a; its
        /// pattern takes up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );


        /// <summary>
        /// The allowed values match the STAGE_STATUS constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"}
            );


        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to four comma-separated
        /// flags from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Class-level metadata with the naming pattern "stage-[Name]" and all ten property metas;
        /// childAction has a field and an XML attribute but no entry in this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageSystemFsmStage", "storageSystemFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});


        /// <summary>
        /// These fields are assigned only in LoadFromXml; dn, rn and status are inherited, and this
        /// class reads and writes them directly.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        public static string[] AccessPrivilege = new string[] {""};


#region Constructor

        public StorageSystemFsmStage()
        {
            // For Derived Mo             
        }

#endregion // Constructor


#region Properties
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public properties below,
        /// none of which has a setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }


        public string LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
        }


        public string Name
        {
            get
            {
                return name;
            }
        }


        public ushort Order
        {
            get
            {
                return order;
            }
        }


        public byte Retry
        {
            get
            {
                return retry;
            }
        }


        public string Sacl
        {
            get
            {
                return sacl;
            }
        }


        public string StageStatus
        {
            get
            {
                return stageStatus;
            }
        }

#endregion // Properties


#region Methods

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; the overload below does the work.
            WriteXml(w, "storageSystemFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written, not even an empty element.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
            {
                return; 
            }
            w.WriteStartElement(localName);
            // Attributes are written only for WriteXmlOption.All, so a dirty object written with
            // Dirty produces a bare element that still contains its children.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("descr", descr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("lastUpdateTime", lastUpdateTime); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("name", name); }
            // Numeric fields go through XmlConvert, so an order of 7 is written as "7" in
            // invariant form; LoadFromXml reverses this with ToUInt16 and ToByte.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("order", XmlConvert.ToString(order)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("retry", XmlConvert.ToString(retry)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("rn", rn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("sacl", sacl); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("stageStatus", stageStatus); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("status", status); }

            // Children come after every attribute and before the end tag, because XmlWriter cannot
            // add attributes once element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because while the reader sits on an
            // attribute IsEmptyElement reports false and the empty-element check below would be
            // lost.
            bool isElementEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Each attribute is matched by exact, case-sensitive name; names with no case fall
            // through to xtraProperty under the name returned by CoreUtils.FirstCharUpper.
            while (r.MoveToNextAttribute())
            {
                try
                {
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

                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "order":
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Text that fails to convert lands here: retry="300" overflows byte, so retry
                    // keeps its earlier value and the raw text is stored in xtraProperty rather
                    // than dropped.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Is Empty element?
            if (isElementEmpty)
            {
                // An empty element has no children and no end tag of its own, so reading further
                // would consume content that belongs to the parent.
                return;
            }


            // Load child objects
            while (r.Read())
            {
                // Check for end of this element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's LoadFromXml consumes its own subtree, so the first EndElement
                    // seen here is this element's own end tag.
                    break;
                }

                // Check if r.NodeType is an element, not text, comment, etc
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the concrete type. The local child is distinct from the
                // field this.child. It is added before it loads and gets the same reader and
                // handle.
                UcsBase child = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
#endregion // Methods

        /// <summary>
        /// Method returns the Rn for the Mo
        /// NOTE: This method will work for Mo's which have a single naming property
        /// If the naming property is not defined in this Mo (it is defined in one of
        /// its ancestors) then the naming property of the parent must be passed and the
        /// appropriate format specifier is defined below.
        /// </summary>
        ///
        public static string MakeRn(string name)
        {
            // MakeRn("SyncBegin") returns "stage-SyncBegin", matching Meta's naming pattern; a
            // null name yields "stage-".
            return string.Format("stage-{0}", name);
        }

    }
}
