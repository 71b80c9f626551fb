/*
 * Models one stage of a managed-object FSM as a read-only object filled from XML. A static
 * constructor builds metadata for each property (allowed values, patterns, bounds) and then class
 * metadata that derives the relative name as stage-[Name]. LoadFromXml copies known attributes
 * into fields and parks unknown or unparsable ones in xtraProperty. It then builds each child
 * element through ClassFactory and recurses into it with the same handle. WriteXml emits every
 * attribute plus the children only under the All option, and MakeRn yields the same relative-name
 * form the metadata declares.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class MorefImportRootFsmStage : FenvezoManagedObject
    {
        // State definitions
        public const string STAGE_STATUS_FAIL = "fail";
        /// <summary>
        /// These stage-status constants are passed in the static constructor as the allowed-values
        /// list for StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public const string LAST_UPDATE_TIME_ = "";
        // End : State definitions

        // Constant definitions
        public const string NAME_APPLY_MO_REFS_APPLY_MO_PROPS = "ApplyMoRefsApplyMoProps";
        /// <summary>
        /// These name constants form the allowed list for the naming property Name, so each one
        /// gives a distinct relative name through MakeRn.
        /// </summary>
        public const string NAME_APPLY_MO_REFS_BEGIN = "ApplyMoRefsBegin";
        public const string NAME_APPLY_MO_REFS_DELETE_ALL_MO_REFS = "ApplyMoRefsDeleteAllMoRefs";
        public const string NAME_APPLY_MO_REFS_FAIL = "ApplyMoRefsFail";
        public const string NAME_APPLY_MO_REFS_SUCCESS = "ApplyMoRefsSuccess";
        public const string NAME_NOP = "nop";
        // End : Constant def

        private const uint FLD_MASK0 = 0xf;

        public static readonly UcsPropertyMeta DescrMeta; // Descr
        public static readonly UcsPropertyMeta DnMeta; // Dn
        public static readonly UcsPropertyMeta LastUpdateTimeMeta; // LastUpdateTime
        public static readonly UcsPropertyMeta NameMeta; // Name
        public static readonly UcsPropertyMeta OrderMeta; // Order
        public static readonly UcsPropertyMeta RetryMeta; // Retry
        public static readonly UcsPropertyMeta RnMeta; // Rn
        public static readonly UcsPropertyMeta SaclMeta; // Sacl
        public static readonly UcsPropertyMeta StageStatusMeta; // StageStatus
        public static readonly UcsPropertyMeta StatusMeta; // Status

        /// <summary>
        /// Declared with new, so it hides the base class's Meta; code that reaches Meta through the
        /// base type gets the base value, not this one.
        /// </summary>
        public new static readonly UcsMoMeta Meta;

        /// <summary>
        /// The fields are set only by LoadFromXml, because every public property has a getter
        /// alone. childAction has no entry in the Meta property list, yet it is still read and
        /// written as an attribute.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs once before the class is first used. Meta is assigned last because its property
        /// array reads the metadata fields above, which would still be null if it ran earlier.
        /// </summary>
        static MorefImportRootFsmStage()
        {
            // Descr is limited by its pattern to 0 to 256 characters from letters, digits, space
            // and the listed punctuation. Dn and Rn pass 0 and 256 in the two slots Descr leaves
            // null, and have no pattern.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new String[] {}, new String[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
            // LastUpdateTime must match four digits, two digits and two digits joined by hyphens,
            // then T and three colon-separated two-digit groups, with an optional dot and three
            // digits at the end.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new String[] {""}, new String[] {"0-4294967295"});
            // Name is the only Naming property in this class, and its values are restricted to the
            // six name constants.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[] {NAME_APPLY_MO_REFS_APPLY_MO_PROPS, NAME_APPLY_MO_REFS_BEGIN, NAME_APPLY_MO_REFS_DELETE_ALL_MO_REFS, NAME_APPLY_MO_REFS_FAIL, NAME_APPLY_MO_REFS_SUCCESS, NAME_NOP}, new String[] {"0-4294967295"});
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new String[] {}, new String[] {"0-4294967295"});
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new String[] {}, new String[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
            // Sacl accepts up to five comma-separated keywords from none, del, mod, addchild and
            // cascade (for example del,mod,cascade). It carries a different version constant from
            // the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new String[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new String[] {"0-4294967295"});
            // Status is the only ReadWrite property here. It takes up to four comma-separated
            // words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
            // The naming rule stage-[Name] substitutes the Name value, which matches what MakeRn
            // builds. The class itself is marked OutputOnly.
            Meta = new UcsMoMeta("MorefImportRootFsmStage", "morefImportRootFsmStage", "stage-[Name]", _VersionMeta.Version227b, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""},
                new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
            AccessPrivilege = new string[] {""};
        }

        public override void MarkDirty()
        {
            // Overwrites the mask with the constant instead of OR-ing bits into it, so any earlier
            // marks are replaced. WriteXml consults IsDirty when given the Dirty option.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        public string Name
        {
            get { return name; }
        }

        public ushort Order
        {
            get { return order; }
        }

        public byte Retry
        {
            get { return retry; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string StageStatus
        {
            get { return stageStatus; }
        }
    
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and the child list is
            // then left unchanged.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serializes this object instance to xml.  Adds the xml to the writer.
        /// </summary>
        /// <param name="w"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name morefImportRootFsmStage, the same XML name
            // given to Meta.
            WriteXml(w, "morefImportRootFsmStage", option);
        }
    
        /// <summary>
        /// Serializes this object instance to xml using the specified element name.  Adds the xml to the writer.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName">The element name for this instance</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all. A dirty one writes the element,
            // but because every attribute below is guarded by All, the element carries only its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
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

            // Children come after all attributes because an XmlWriter needs an element's
            // attributes before any of its content. The option is passed down so children apply
            // the same dirty filter.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the values for this class instance from the xml reader.  The reader should be at the element start.
        /// </summary>
        /// <param name="r">The XmlReader containing the values</param>
        /// <param name="handle">The UcsHandle instance</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement is read before moving to the attributes, since it reports false on an
        // attribute node. The saved value decides below whether child content exists.
        bool mpe = r.IsEmptyElement;
        // The handle is attached before parsing, and every child created below receives the same
        // handle.
        SetHandle(handle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                // Known attribute names go to their fields. Any other name goes to xtraProperty
                // with its first character upper-cased, so an attribute fooBar is stored as
                // FooBar.
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastUpdateTime":
                        lastUpdateTime = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "order":
                        // An order value that is not a number, or that exceeds 65535, throws here.
                        // The catch then stores the raw text in xtraProperty as Order, and the
                        // field keeps its previous value.
                        order = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "retry":
                        // retry must fit in a byte: 300, for example, throws and ends up in
                        // xtraProperty as Retry.
                        retry = XmlConvert.ToByte(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "stageStatus":
                        stageStatus = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;

                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content or end tag, so reading on would consume nodes that
        // belong to the parent.
        if (mpe) return;
        // Reads onward from the last attribute. The first end tag met at this level is this
        // element's own, so it stops the loop.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The child's type comes from its element name through ClassFactory, and the child is
            // added to the list before it loads. This loop relies on the child's LoadFromXml
            // leaving the reader at the child's own end, as this class's version does.
            UcsBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, handle);
        }
    }

        /// <exclude/>
        public static string MakeRn(string name)
        {
            // Builds the relative name from a stage name, so ApplyMoRefsBegin gives
            // stage-ApplyMoRefsBegin. A null name gives stage-, because string.Format treats a
            // null argument as empty.
            return (string.Format("stage-{0}", name));
        }
    }
    //End of MO Class Definition
}
