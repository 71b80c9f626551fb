/*
 * Holds one named stage record (name, order, retry count, stage status, last update time,
 * description) as a managed object that is read from and written back to XML. The static
 * constructor builds one UcsPropertyMeta per attribute and then the class-level UcsMoMeta from
 * them. LoadFromXml copies an element's attributes into the private fields and recursively builds
 * child objects through ClassFactory. WriteXml emits the element again, followed by its children.
 * The public properties only have getters, so inside this class the private fields are assigned
 * only by LoadFromXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class SwEthMonFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Class-level description, built last in the static constructor from all ten property
        /// descriptions; its naming pattern "stage-[Name]" has the same shape that MakeRn produces.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        private string childAction;
        public static readonly UcsPropertyMeta DescrMeta;
        private string descr;
        public static readonly UcsPropertyMeta DnMeta;
        public const string LAST_UPDATE_TIME_ = "";
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        private string lastUpdateTime;
        /// <summary>
        /// These NAME_ constants, together with NAME_NOP, are the same five strings given to
        /// NameMeta as its allowed values.
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_DEPLOY_UPDATE_ETH_MON = "DeployUpdateEthMon";
        public static readonly UcsPropertyMeta NameMeta;
        private string name;
        public const string NAME_NOP = "nop";
        public static readonly UcsPropertyMeta OrderMeta;
        private ushort order;
        public static readonly UcsPropertyMeta RetryMeta;
        private byte retry;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        /// <summary>
        /// The seven STAGE_STATUS_ constants repeat, with the same spellings, the allowed-values
        /// list given to StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        private string stageStatus;
        public static readonly UcsPropertyMeta StageStatusMeta;
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public static readonly UcsPropertyMeta StatusMeta;
        public static string[] AccessPrivilege = new string[] { "" };
        /// <summary>
        /// Same value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Runs once, before the type is first used. Each property description is created, stored
        /// in its static field and placed in the next slot of the ten-element array. Meta is built
        /// only after every slot is filled, because it takes the array. strArray3 and strArray4 are
        /// shared by several properties, so changing either array affects every property that
        /// receives it.
        /// </summary>
        static SwEthMonFsmStage()
        {
            string[] first = new string[] { "" };
            string[] strArray2 = new string[] { "aaa", "admin", "ethpol" };
            string[] strArray3 = new string[] { "0-4294967295" };
            string[] strArray4 = new string[0];
            UcsPropertyMeta[] propertyMeta = new UcsPropertyMeta[10];
            // The pattern limits Descr to at most 256 characters drawn from letters, digits, space
            // and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", strArray4, strArray3);
            propertyMeta[0] = DescrMeta;
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[1] = DnMeta;
            // The pattern requires four digits, a dash, two digits, a dash, two digits, a "T",
            // then two-digit hours, minutes and seconds separated by colons, with an optional dot
            // and three-digit fraction.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", first, new string[] { "0-4294967295" });
            propertyMeta[2] = LastUpdateTimeMeta;
            // Name is the only property with Naming access, and its value becomes the variable
            // part of the rn.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "DeployBegin", "DeployFail", "DeploySuccess", "DeployUpdateEthMon", "nop" }, strArray3);
            propertyMeta[3] = NameMeta;
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[4] = OrderMeta;
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[5] = RetryMeta;
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[6] = RnMeta;
            // Sacl is tagged Version302a, while every other property here uses Version211a; its
            // pattern allows up to five comma-separated words from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", strArray4, strArray3);
            propertyMeta[7] = SaclMeta;
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, strArray3);
            propertyMeta[8] = StageStatusMeta;
            // Status is the only property with ReadWrite_Mo access; its pattern accepts up to four
            // comma-separated words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite_Mo, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], strArray3);
            propertyMeta[9] = StatusMeta;
            Meta = new UcsMoMeta("SwEthMonFsmStage", "swEthMonFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[0], strArray2, propertyMeta);
        }

        /// <summary>
        /// Sets dirtyMask0 to the full FLD_MASK0 value in one step rather than setting individual
        /// bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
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
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException. The
        /// child is appended to the same base list that LoadFromXml fills and childWriteXml writes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute it
            // no longer reports the element's empty state. The saved flag later decides whether
            // child content is read.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Attribute names are matched exactly and case-sensitively. Each continue inside the
            // switch resumes the while loop, so only unmatched names reach the extra-property
            // store below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "rn":
                            {
                                this.rn = r.Value;
                                continue;
                            }
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                continue;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                continue;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                continue;
                            }
                        case "lastUpdateTime":
                            {
                                this.lastUpdateTime = r.Value;
                                continue;
                            }
                        case "name":
                            {
                                this.name = r.Value;
                                continue;
                            }
                        case "order":
                            {
                                // XmlConvert.ToUInt16 throws for text that is not a number or is
                                // above 65535, for example order="70000". The catch then leaves
                                // order unchanged and stores the raw text as extra property
                                // "Order".
                                this.order = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                        case "retry":
                            {
                                // Accepts 0 to 255; for example "256" fails the same way and ends
                                // up as extra property "Retry".
                                this.retry = XmlConvert.ToByte(r.Value);
                                continue;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                        case "stageStatus":
                            {
                                this.stageStatus = r.Value;
                                continue;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                continue;
                            }
                    }
                    // Unknown attributes are kept with their first letter upper-cased, so "foo" is
                    // stored under "Foo".
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch (Exception)
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            if (!isEmptyElement)
            {
                // Reads nested nodes until the enclosing end element. Only Element nodes are
                // handled, so text, comments and whitespace are skipped.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is created from its element name and added to the list before
                        // it loads itself. It receives the same handle, so the whole subtree
                        // shares it.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        base.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the rn from a stage name; for example MakeRn("DeployBegin") returns
        /// "stage-DeployBegin". The argument is not checked against the allowed names.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the element name that matches the second name given to Meta.
            this.WriteXml(w, "swEthMonFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option, the element is written only when IsDirty reports a change.
            // Any other option always writes it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Every attribute is guarded by option == All, so under Dirty or any other option
                // only the bare element and its children are written.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    // order and retry are converted back to text with XmlConvert, the inverse of
                    // the parsing in LoadFromXml.
                    w.WriteAttributeString("order", XmlConvert.ToString(this.order));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("stageStatus", this.stageStatus);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children come after all attributes, because an XmlWriter rejects attributes once
                // child content has started.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
