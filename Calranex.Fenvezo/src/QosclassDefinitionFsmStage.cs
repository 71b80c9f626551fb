/*
 * Models one stage record as an object that can be read from and written to XML. LoadFromXml fills
 * the private fields from the element's attributes, puts any unknown or unparsable attribute into
 * xtraProperty, and then builds a child object through ClassFactory for each nested element.
 * WriteXml writes the same fields back as attributes, then the children, then closes the element.
 * The property getters only read these fields, and within this class only LoadFromXml assigns
 * them. MakeRn and the static metadata describe how the object is named ("stage-" plus the name)
 * and which values each property accepts.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Security.Cryptography;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class QosclassDefinitionFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Read-only accessors; the fields behind them change only when LoadFromXml runs, while dn,
        /// rn and status come from the base class.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LastUpdateTime { get { return lastUpdateTime; } }
        public string Name { get { return name; } }
        public UInt16 Order { get { return order; } }
        public Byte Retry { get { return retry; } }
        public string Sacl { get { return sacl; } }
        public string StageStatus { get { return stageStatus; } }

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to UcsBase, so a ManagedObject that is not a UcsBase throws
            // InvalidCastException instead of being added.
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 to dirtyMask0 outright, so it replaces the current mask rather
            // than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
        {
            // Supplies the element name used for this class; the overload below does the writing.
            WriteXml(w, "qosclassDefinitionFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
        {
            // In DirtyOnly mode, an object that is not dirty writes nothing at all, not even an
            // empty element.
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by Normal, so any other option writes only the bare
            // start tag, the children and the end tag.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert formats numbers in invariant XML form, which matches what
                // XmlConvert.ToUInt16 parses in LoadFromXml.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(retry));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute, because attributes cannot be added once
            // child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, since IsEmptyElement is false while the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Reading the attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names fill typed fields; the two numeric cases can throw,
                    // and the catch below handles that.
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
                            // A value outside 0–65535 (for example "70000") or a non-number makes
                            // ToUInt16 throw, so order keeps its earlier value and the raw text
                            // ends up in xtraProperty.
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "retry":
                            this.retry = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // Attributes that are not recognised are kept rather than dropped,
                            // keyed by the name after CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception)
                {
                    // A conversion failure sends the raw string to the same store that unknown
                    // attributes use, so loading goes on with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would consume the parent's
            // content.
            if (isEmpty) 
            {
                return;
            }
            // Reading the objects child objects
            while(r.Read()) 
            {
                // A child's LoadFromXml stops on its own end tag, so the first EndElement this
                // loop sees closes this element; text and whitespace nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, so an exception during its
                    // load leaves a partly filled child in the list.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            string[] vars = { name };
            // The string[] is passed as the format arguments, so {0} takes name: MakeRn("nop")
            // gives "stage-nop", and a null name gives "stage-".
            return String.Format("stage-{0}", vars);
        }
        
        /// <summary>
        /// The mask that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These match the allowed values listed in NameMeta.
        /// </summary>
        public const string NAME_CONFIG_GLOBAL_QO_SBEGIN = "configGlobalQoSBegin";
        public const string NAME_CONFIG_GLOBAL_QO_SFAIL = "configGlobalQoSFail";
        public const string NAME_CONFIG_GLOBAL_QO_SSET_LOCAL = "configGlobalQoSSetLocal";
        public const string NAME_CONFIG_GLOBAL_QO_SSET_PEER = "configGlobalQoSSetPeer";
        public const string NAME_CONFIG_GLOBAL_QO_SSUCCESS = "configGlobalQoSSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// These match the allowed values listed in StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Descr accepts 0 to 256 characters from the listed letters, digits and punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Matches a date-time of the form yyyy-MM-ddTHH:mm:ss, with an optional three-digit
        /// fraction.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the naming property that fills the "[Name]" slot in Meta's "stage-[Name]"
        /// pattern, which matches MakeRn's format.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"configGlobalQoSBegin", "configGlobalQoSFail", "configGlobalQoSSetLocal", "configGlobalQoSSetPeer", "configGlobalQoSSuccess", "nop"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(UInt16), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(Byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade, for
        /// example "del,mod"; an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is marked ReadOnly and accepts up to four comma-separated tokens from removed,
        /// created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists the metadata of all ten properties, so any property added to the class must also
        /// go into this array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("QosclassDefinitionFsmStage", "qosclassDefinitionFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
        
        public static string[] AccessPrivilege = {""};
        
        /// <summary>
        /// Null until LoadFromXml assigns them; the numeric fields default to 0.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
    }

}
