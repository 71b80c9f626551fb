/*
 * Maps one stage record of a fabric compute slot endpoint state machine to and from XML
 * attributes. Static meta objects describe each attribute's type, access kind, allowed values and
 * text pattern. The combined Meta ties them to the element name and to the rn template
 * stage-[Name]. LoadFromXml fills the private fields from a reader's attributes, then builds
 * nested children through ClassFactory. WriteXml emits the same attributes and hands the children
 * to the base class. The public properties only read these fields, so within this class
 * LoadFromXml is what sets them.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    ///This class defines the c# mapping for fsmStage managed object.
    ///</summary>   
    public class FabricComputeSlotEpFsmStage : FenvezoManagedObject 
    {
        public static string[] AccessPrivilege = new string[] {""};
        /// <summary>
        /// Descr is read-only, and its pattern limits it to at most 256 characters drawn from
        /// letters, digits, space and the listed punctuation.
        /// </summary>
        public readonly new static UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public readonly new static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The pattern accepts a four-digit year, two-digit month and day, a literal T, then
        /// two-digit hour, minute and second, optionally followed by a dot and exactly three
        /// digits.
        /// </summary>
        public readonly static UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        public const string NAME_IDENTIFY_BEGIN = "IdentifyBegin";
        public const string NAME_IDENTIFY_EXECUTE_LOCAL = "IdentifyExecuteLocal";
        public const string NAME_IDENTIFY_EXECUTE_PEER = "IdentifyExecutePeer";
        public const string NAME_IDENTIFY_FAIL = "IdentifyFail";
        public const string NAME_IDENTIFY_SUCCESS = "IdentifySuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Name is the naming property: its value fills the [Name] slot of the stage-[Name] rn. It
        /// is limited to the six values listed, which match the NAME_ constants above.
        /// </summary>
        public readonly static UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"IdentifyBegin", "IdentifyExecuteLocal", "IdentifyExecutePeer", "IdentifyFail", "IdentifySuccess", "nop"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Order is typed ushort, so LoadFromXml parses it with XmlConvert.ToUInt16 and only 0 to
        /// 65535 can be stored.
        /// </summary>
        public readonly new static UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly new static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl's pattern allows a comma-joined list of at most five entries, each one of none,
        /// del, mod, addchild or cascade, with no trailing comma.
        /// </summary>
        public readonly new static UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The seven allowed values match the STAGE_STATUS_ constants one for one.
        /// </summary>
        public readonly static UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property here with StatusWritable access. Its pattern allows up to
        /// four of removed, created, modified and deleted, joined by commas.
        /// </summary>
        public readonly new static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.StatusWritable, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the XML element name used by WriteXml, the rn template and the ten
        /// property metas above into one description of this object.
        /// </summary>
        public readonly new static UcsMoMeta Meta = new UcsMoMeta("FabricComputeSlotEpFsmStage", "fabricComputeSlotEpFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {
                FabricComputeSlotEpFsmStage.DescrMeta, 
                FabricComputeSlotEpFsmStage.DnMeta, 
                FabricComputeSlotEpFsmStage.LastUpdateTimeMeta, 
                FabricComputeSlotEpFsmStage.NameMeta, 
                FabricComputeSlotEpFsmStage.OrderMeta, 
                FabricComputeSlotEpFsmStage.RetryMeta, 
                FabricComputeSlotEpFsmStage.RnMeta, 
                FabricComputeSlotEpFsmStage.SaclMeta, 
                FabricComputeSlotEpFsmStage.StageStatusMeta, 
                FabricComputeSlotEpFsmStage.StatusMeta, 
});

        public FabricComputeSlotEpFsmStage()
        {
        }

        /// <summary>
        /// Backing fields for the read-only properties. Dn, rn and status are not held here; they
        /// live in the base class and are read and written through it.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        private const UInt32 FLD_MASK0 = 0x0fU;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

        }

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }

        }

        public string Name
        {
            get
            {
                return this.name;
            }

        }

        public ushort Order
        {
            get
            {
                return this.order;
            }

        }

        /// <summary>
        /// Retry is a byte, so loaded values range from 0 to 255.
        /// </summary>
        public byte Retry
        {
            get
            {
                return this.retry;
            }

        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }

        }

        /// <summary>
        /// The argument is cast to UcsBase before it is stored, so a ManagedObject that is not a
        /// UcsBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 outside FLD_MASK0 that was set earlier
        /// is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name as the second argument of Meta, so output matches the
            // name LoadFromXml is fed.
            this.WriteXml(w, "fabricComputeSlotEpFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and nothing dirty, nothing is written, not even the children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only under All. With any other option, the element is
            // emitted with no attributes of its own, followed by whatever childWriteXml writes.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert gives culture-independent decimal text, so the value round-trips
                // through ToUInt16 in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before WriteEndElement, so they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the first MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool inChild = r.IsEmptyElement;
            this.SetHandle(handle);
            while ((r.MoveToNextAttribute()))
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
                            base.dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            // Non-numeric text or a value above 65535 throws here. The catch below
                            // then keeps the raw text, and order keeps its previous value.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // For example, retry="300" overflows a byte and is diverted by the
                            // catch below.
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            base.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept rather than dropped, keyed by their
                            // name with the first letter upper-cased, so "foo" is stored as "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse lands in the same store. For example,
                    // retry="300" is kept as "Retry" mapped to "300".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the
            // following sibling nodes.
            if (inChild)
            {
                return;
            }
            UcsBase tChild = null;
            while ((r.Read()))
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    // Each child's LoadFromXml reads through its own end tag, so the first
                    // EndElement met here closes this element.
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }
                // The element name of each child picks its class. The child joins the list before
                // its own attributes and descendants are loaded.
                tChild = ClassFactory.CreateObject(r.Name);
                base.child.Add(tChild);
                tChild.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn(string name)
        {
            // Builds the rn from the naming value, so MakeRn("IdentifyBegin") gives
            // "stage-IdentifyBegin", matching the stage-[Name] template in Meta.
            return string.Format("stage-{0}", name);
        }
    }

}
