/*
 * Holds one read-only stage record of a system IO controller state machine, carried as an XML
 * element. LoadFromXml fills the private fields and the inherited dn, rn and status from the
 * element's attributes, and builds nested child objects through ClassFactory. WriteXml turns the
 * same fields back into an element. The static constructor builds the property and class metadata
 * once, before the type is first used, and lists the name and stageStatus values that match the
 * public string constants. MakeRn forms the relative name in the same stage-{name} shape the class
 * metadata gives, and MarkDirty sets the inherited dirtyMask0 that the Dirty write path depends
 * on.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class EquipmentSystemIOControllerFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        
        /// <summary>
        /// The five NAME_ constants are the same strings the static constructor lists as NameMeta's
        /// values, so a change to one list must also be made in the other.
        /// </summary>
        public const string NAME_RESET_CMC_BEGIN = "ResetCmcBegin";
        
        public const string NAME_RESET_CMC_EXECUTE = "ResetCmcExecute";
        
        public const string NAME_RESET_CMC_FAIL = "ResetCmcFail";
        
        public const string NAME_RESET_CMC_SUCCESS = "ResetCmcSuccess";
        
        public const string NAME_NOP = "nop";
        
        /// <summary>
        /// The seven STAGE_STATUS_ constants repeat the value list given to StageStatusMeta;
        /// NAME_NOP and STAGE_STATUS_NOP are both "nop" but belong to different properties.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        
        public const string STAGE_STATUS_NOP = "nop";
        
        public const string STAGE_STATUS_PENDING = "pending";
        
        public const string STAGE_STATUS_SKIP = "skip";
        
        public const string STAGE_STATUS_SUCCESS = "success";
        
        public const string STAGE_STATUS_THROTTLED = "throttled";
        
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Each metadata field starts as null here and is replaced in the static constructor, which
        /// runs after these initializers and before the type is first used, so outside code only
        /// sees the built objects.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = null;
        
        public static readonly UcsPropertyMeta DnMeta = null;
        
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = null;
        
        public static readonly UcsPropertyMeta NameMeta = null;
        
        public static readonly UcsPropertyMeta OrderMeta = null;
        
        public static readonly UcsPropertyMeta RetryMeta = null;
        
        public static readonly UcsPropertyMeta RnMeta = null;
        
        public static readonly UcsPropertyMeta SaclMeta = null;
        
        public static readonly UcsPropertyMeta StageStatusMeta = null;
        
        public static readonly UcsPropertyMeta StatusMeta = null;
        
        public static readonly UcsMoMeta Meta = null;
        
        /// <summary>
        /// childAction has a getter and is read and written as an XML attribute, but it has no
        /// entry in the metadata array built by the static constructor.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private string lastUpdateTime;
        
        private string name;
        
        /// <summary>
        /// Parsed from the order attribute; a value outside 0 to 65535 fails the ushort conversion
        /// in LoadFromXml and is kept as text in xtraProperty instead.
        /// </summary>
        private ushort order;
        
        /// <summary>
        /// retry must fit 0 to 255; for example, retry="300" overflows the byte conversion, lands
        /// in xtraProperty under a key made from "retry", and leaves this field unchanged.
        /// </summary>
        private byte retry;
        
        private string sacl;
        
        private string stageStatus;
        
        public static string[] AccessPrivilege = new string[] {
                ""};
        
        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing it in, so whatever bits dirtyMask0 held
        /// before are replaced.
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
        /// The cast throws InvalidCastException when mo is not a UcsBase; a null mo casts to null
        /// and is passed to Add as is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates with the element name equipmentSystemIOControllerFsmStage, the same XML
            // name given to Meta.
            this.WriteXml(w, "equipmentSystemIOControllerFsmStage", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element.
            if ((((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty()))))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes. Under Dirty, a dirty object, or any other
            // option, yields a bare element holding just its children; each attribute repeats the
            // same test.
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
                // XmlConvert gives culture-independent text for the numbers, the form LoadFromXml
                // parses back with XmlConvert.ToUInt16 and ToByte.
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
            // Children are written inside this element, before the end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
            // attribute nodes, where it reports false; for a self-closing element, the saved true
            // value is what ends the method after the attributes.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every child loaded
            // below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, such as a non-numeric order, is caught per attribute so the
                // remaining attributes still load; the raw text is then added to xtraProperty and
                // the field keeps its previous value.
                try
                {
                    string attributeName = r.Name;
                    switch (attributeName)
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
                            // Unknown attributes are kept in xtraProperty, keyed by
                            // CoreUtils.FirstCharUpper of their name, rather than dropped.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Reads content up to the first EndElement at this level. This works because each
            // nested element is consumed by its own LoadFromXml through its own end tag, so that
            // tag is never seen here; text and other node kinds are passed over.
            while (r.Read())
            {	
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The object is added to child before it is loaded, so it is in the list even
                    // if its own LoadFromXml throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// For example, MakeRn("ResetCmcBegin") gives "stage-ResetCmcBegin", matching the
        /// stage-[Name] pattern in Meta; a null name gives "stage-", because string.Format treats a
        /// null argument as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            string RnPattern = "stage-{0}";
            return string.Format(RnPattern, name);
        }
        
        static EquipmentSystemIOControllerFsmStage()
        {
            // The Descr pattern describes at most 256 characters drawn from letters, digits, space
            // and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern expects groups of four and two digits joined by '-', 'T' and ':', with
            // an optional dot and three digits after the seconds.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                            ""}, new string[] {
                            "0-4294967295"});
            // Name is the only property here with Naming access; its value list must stay in step
            // with the NAME_ constants and with what MakeRn is given.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                            "ResetCmcBegin", 
                            "ResetCmcExecute", 
                            "ResetCmcFail", 
                            "ResetCmcSuccess", 
                            "nop"}, new string[] {
                            "0-4294967295"});
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The Sacl pattern describes up to five comma-separated tokens from none, del, mod,
            // addchild and cascade, for example "del,mod"; the empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "fail", 
                            "inProgress", 
                            "nop", 
                            "pending", 
                            "skip", 
                            "success", 
                            "throttled"}, new string[] {
                            "0-4294967295"});
            // Status is the one property given ReadWrite access; its pattern describes up to four
            // comma-separated words from removed, created, modified and deleted, for example
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Meta ties the class to its XML name, the stage-[Name] naming pattern and the
            // property metadata built above, listed alphabetically; it is marked OutputOnly, and
            // the class itself exposes getters only.
            Meta = new UcsMoMeta("EquipmentSystemIOControllerFsmStage", "equipmentSystemIOControllerFsmStage", "stage-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        DescrMeta, 
                        DnMeta, 
                        LastUpdateTimeMeta, 
                        NameMeta, 
                        OrderMeta, 
                        RetryMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StageStatusMeta, 
                        StatusMeta});
        }
    }
}
