/*
 * Models a read-only managed object whose relative name is "stage-" followed by one of the stage
 * names in its metadata, and which carries a description, update time, order, retry count, stage
 * status and sacl. LoadFromXml fills the private fields from one XML element's attributes and
 * builds child objects from its nested elements. The get-only properties expose those fields, and
 * WriteXml turns them back into an element with the same attribute names. The static property
 * metadata records each property's XML name, type, access kind and allowed values or pattern, and
 * Meta groups them under the "stage-[Name]" naming pattern.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class SwAccessDomainFsmStage : FenvezoManagedObject { 
        public const string LAST_UPDATE_TIME_ = "";
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        public const string NAME_NOP = "nop";
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Descr may hold at most 256 characters, drawn only from letters, digits, space and the
        /// punctuation listed in the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"}); 
        /// <summary>
        /// LastUpdateTime must be a four-digit year, two-digit month and day, a literal T, then
        /// two-digit hours, minutes and seconds, optionally followed by a dot and exactly three
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new String[] {LAST_UPDATE_TIME_}, new String[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property with Naming access, and its listed values are the stage names
        /// that fill the [Name] slot of the naming pattern, as MakeRn does.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[] {NAME_DEPLOY_BEGIN, NAME_DEPLOY_FAIL, NAME_DEPLOY_SUCCESS, NAME_DEPLOY_UPDATE_CONNECTIVITY, NAME_NOP}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"}); 
        /// <summary>
        /// Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new String[] {"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property of this class; its pattern allows up to four
        /// comma-separated words from removed, created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"}); 

        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwAccessDomainFsmStage", "swAccessDomainFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new String[] {}, new String[] {""},
            new UcsPropertyMeta[] {
                    DescrMeta, 
                    DnMeta, 
                    LastUpdateTimeMeta, 
                    NameMeta, 
                    OrderMeta, 
                    RetryMeta, 
                    RnMeta, 
                    SaclMeta, 
                    StageStatusMeta, 
                    StatusMeta
                }
        );

        public static String[] AccessPrivilege = new String[] {""}; 

        private const uint FLD_MASK0 = 0xfu;

        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        private UInt16 order;

        private Byte retry;

        private string sacl;

        private string stageStatus; 

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than combining it with the current value, so any
        /// bits set before are overwritten.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is set only from the XML attribute of the same name and is written back by
        /// WriteXml, but this getter can be reached only within the assembly and from subclasses.
        /// </summary>
        protected internal string ChildAction { 
            get { 
                return childAction;
            }
        }
   
        /// <summary>
        /// Every public property here is get-only, and its field is assigned only in LoadFromXml,
        /// so before any XML is loaded the strings are null and the numbers zero.
        /// </summary>
        public string Descr {
            get { 
                return descr;
            }
        }

        public string LastUpdateTime {
            get { 
                return lastUpdateTime;
            }
        }

        public string Name {
            get { 
                return name;
            }
        }

        public UInt16 Order {
            get { 
                return order;
            }
        }

        public Byte Retry {
            get { 
                return retry;
            }
        }

        public string Sacl {
            get { 
                return sacl;
            }
        }

        public string StageStatus {
            get { 
                return stageStatus;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not a UcsBase, and in
        /// that case nothing is added to child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {  
            child.Add((UcsBase)mo);
        }  

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Delegates with the fixed element name "swAccessDomainFsmStage", the same XML name
            // that Meta registers.
            WriteXml (w, "swAccessDomainFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {  
            // In DirtyOnly mode a clean object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            { 
                return;
            } 

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. A dirty object written in DirtyOnly
            // mode, or any option other than All, therefore produces only the start tag, the child
            // output and the end tag.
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
                // XmlConvert.ToString formats the number independently of culture, so an order of
                // 3 is written as "3", the form that XmlConvert.ToUInt16 parses back in
                // LoadFromXml.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(retry));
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
            // Child output comes after all attributes and before WriteEndElement so that it nests
            // inside this element; an XmlWriter rejects attributes written after element content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        { 
            // IsEmptyElement must be read while the reader is still on the element node; after
            // MoveToNextAttribute the reader sits on an attribute and the flag no longer describes
            // the element, and the early return below depends on it.
            var empty = r.IsEmptyElement;
            SetHandle (handle);

            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) { 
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
                        order = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "retry":
                        retry = System.Xml.XmlConvert.ToByte(r.Value);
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
                        // Unknown attributes are kept rather than dropped, stored under the name
                        // returned by CoreUtils.FirstCharUpper together with the raw value.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // A value that fails conversion is caught here instead of aborting the load.
                    // For example, order="70000" overflows UInt16, so order keeps its previous
                    // value and the raw text goes into xtraProperty; retry="300" does the same for
                    // Byte.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                } 
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (empty) 
            { 
                return;
            }

            // Text, whitespace and other non-element nodes are skipped. The loop stops at the
            // first end element, which is this element's own end tag, provided each child's
            // LoadFromXml leaves the reader on that child's end tag as this method does.
            while (r.Read())
            { 
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {  
                    // The child's type is chosen from the element name. The child is added to
                    // child before it loads and gets the same handle, so it reads its attributes
                    // and nested elements from the reader's current position.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo); 
                    mo.LoadFromXml (r, handle);
                } 
            } 
        }
 
        public static string MakeRn(string name)
        { 
            // Builds the relative name from the naming pattern, for example MakeRn("DeployBegin")
            // returns "stage-DeployBegin"; the argument is not checked against the allowed stage
            // names.
            return string.Format("{0}{1}", "stage-", name);
        } 
     }
}
