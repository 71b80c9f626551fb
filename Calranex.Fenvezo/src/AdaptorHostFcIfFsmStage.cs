/*
 * Models one stage of an adaptor host FC interface state machine as a read-only object that
 * round-trips through XML. The static metadata fields describe each property's XML name, type,
 * access and allowed values, and Meta groups them under the relative-name pattern "stage-[Name]".
 * LoadFromXml fills the private fields from an element's attributes and builds child objects from
 * nested elements. WriteXml writes the same attributes back out and then the children. MakeRn
 * builds the relative name from a stage name.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

    public class AdaptorHostFcIfFsmStage : FenvezoManagedObject
    {

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants are the only values NameMeta lists for the naming property: two
        /// groups, CircuitReset* and ResetFcPersBinding*, each with a Begin entry, intermediate
        /// steps and a Success/Fail pair, plus nop.
        /// </summary>
        public const string NAME_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
        public const string NAME_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
        public const string NAME_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
        public const string NAME_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
        public const string NAME_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
        public const string NAME_CIRCUIT_RESET_FAIL = "CircuitResetFail";
        public const string NAME_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
        public const string NAME_RESET_FC_PERS_BINDING_BEGIN = "ResetFcPersBindingBegin";
        public const string NAME_RESET_FC_PERS_BINDING_EXECUTE_LOCAL = "ResetFcPersBindingExecuteLocal";
        public const string NAME_RESET_FC_PERS_BINDING_EXECUTE_PEER = "ResetFcPersBindingExecutePeer";
        public const string NAME_RESET_FC_PERS_BINDING_FAIL = "ResetFcPersBindingFail";
        public const string NAME_RESET_FC_PERS_BINDING_SUCCESS = "ResetFcPersBindingSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants are the value list StageStatusMeta declares for the
        /// stageStatus attribute; LoadFromXml stores whatever string arrives without checking it
        /// against this list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The descr pattern allows at most 256 characters drawn from letters, digits, space and
        /// the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The lastUpdateTime pattern expects a four-digit year, two-digit month and day, a T, then
        /// hh:mm:ss with an optional three-digit fraction after a dot.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the only property with Naming access, so its value identifies the stage within
        /// its parent and feeds the "stage-[Name]" relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_CIRCUIT_RESET_BEGIN, NAME_CIRCUIT_RESET_DISABLE_A, NAME_CIRCUIT_RESET_DISABLE_B, NAME_CIRCUIT_RESET_ENABLE_A, NAME_CIRCUIT_RESET_ENABLE_B, NAME_CIRCUIT_RESET_FAIL, NAME_CIRCUIT_RESET_SUCCESS, NAME_RESET_FC_PERS_BINDING_BEGIN, NAME_RESET_FC_PERS_BINDING_EXECUTE_LOCAL, NAME_RESET_FC_PERS_BINDING_EXECUTE_PEER, NAME_RESET_FC_PERS_BINDING_FAIL, NAME_RESET_FC_PERS_BINDING_SUCCESS, NAME_NOP }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is registered against a different version constant than the other properties; its
        /// pattern accepts up to five comma-separated items from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern accepts up to four
        /// comma-separated items from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The property array in Meta is the full set of described properties. Its rn pattern
        /// "stage-[Name]" produces the same shape as MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostFcIfFsmStage", "adaptorHostFcIfFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        /// <summary>
        /// childAction has no metadata entry, yet LoadFromXml reads it and WriteXml writes it under
        /// the All option.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        private ushort order;

        private byte retry;

        private string sacl;

        private string stageStatus;

        /// <summary>
        /// MarkDirty copies this mask into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] {""}
        ;

        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 rather than combining it with bits already
        /// set.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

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
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, so only
        /// UcsBase-derived objects can be added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller choose another
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorHostFcIfFsmStage", option);
        }

        /// <summary>
        /// Writes one element: the attributes first, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element, and its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so a dirty object written with Dirty
            // produces only the element tags and its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-independently, so an order of 1200 is written
                // as "1200" with no group separator; LoadFromXml reads it back with
                // XmlConvert.ToUInt16.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children must follow the attributes, because an XmlWriter cannot accept attributes
            // once element content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before moving onto the attributes, because on an
            // attribute node it returns false and the later check would no longer see a
            // self-closing element.
            bool empty = r.IsEmptyElement;
            // The handle is set first and then passed unchanged to every child in the loop below,
            // so the whole loaded tree shares it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively. Each known name fills its
                    // field, and a later duplicate would overwrite an earlier one.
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
                            // A value outside 0–65535 or not numeric, such as "70000" or "abc",
                            // makes XmlConvert throw, so the catch below handles it.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // A retry value outside 0–255, such as "300", throws, and the catch
                            // below handles it.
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
                            // An unrecognised attribute is kept in xtraProperty under its name
                            // with the first letter raised, so "foo" is stored as "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // A value that fails to convert is kept the same way as an unknown attribute,
                    // so order="abc" ends up as xtraProperty "Order" = "abc" while the order field
                    // keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no separate end tag, so reading further
            // would consume the parent's nodes.
            if (empty)
            {
                return;
            }

            // Reads up to this element's end tag. A child that follows the pattern shown here
            // reads through its own end tag, so the next EndElement seen here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's element name selects the class to create, and the child is added
                    // to the list before it loads its own attributes and descendants.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("CircuitResetBegin") returns "stage-CircuitResetBegin". A null name
        /// gives "stage-", because string.Format renders null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
    }
}
