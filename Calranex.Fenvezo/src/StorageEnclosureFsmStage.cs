/*
 * Holds one stage record, named by one of the RemoveEnclosure* values or nop, as read-only data
 * taken from and written back to a storageEnclosureFsmStage XML element. LoadFromXml copies known
 * attributes into private fields, stores unknown or unparsable ones in xtraProperty, and builds
 * nested child objects through ClassFactory. WriteXml emits the attributes and then the children.
 * The static property metas give each attribute's XML name, type, access and allowed values or
 * pattern, and Meta ties them to the stage-[Name] relative name that MakeRn builds. dn, rn and
 * status are inherited and handled alongside the local fields.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every field starts null or zero and is assigned only by LoadFromXml, because no setters
    /// exist, so an object that was never loaded reports nulls and zeros.
    /// </summary>
    public class StorageEnclosureFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ values are the same eight strings NameMeta accepts for the naming property;
        /// for example, MakeRn(NAME_REMOVE_ENCLOSURE_FAIL) gives "stage-RemoveEnclosureFail".
        /// </summary>
        public const string NAME_REMOVE_ENCLOSURE_BEGIN = "RemoveEnclosureBegin";
        public const string NAME_REMOVE_ENCLOSURE_FAIL = "RemoveEnclosureFail";
        public const string NAME_REMOVE_ENCLOSURE_POLL_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosurePollUpdateStorageInvGARVILIA";
        public const string NAME_REMOVE_ENCLOSURE_SUCCESS = "RemoveEnclosureSuccess";
        public const string NAME_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosureUpdateStorageInvGARVILIA";
        public const string NAME_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_CMC = "RemoveEnclosureUpdateStorageInvCMC";
        public const string NAME_REMOVE_ENCLOSURE_VALIDATE_REMOVAL = "RemoveEnclosureValidateRemoval";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ values mirror the seven allowed values in StageStatusMeta, but
        /// LoadFromXml stores whatever stageStatus text arrives without checking it against them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The new modifier hides the base class member of the same name, so
        /// StorageEnclosureFsmStage.DescrMeta resolves to this definition. Its pattern allows up to
        /// 256 letters, digits, spaces and the listed punctuation.
        /// </summary>
        new public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes the form YYYY-MM-DDTHH:MM:SS, with every part made of digits,
        /// optionally followed by a dot and exactly three digits.
        /// </summary>
        new public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new[] { "" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only NAMING property here, so its value is the one substituted into the
        /// stage-[Name] pattern of Meta.
        /// </summary>
        new public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { "RemoveEnclosureBegin", "RemoveEnclosureFail", "RemoveEnclosurePollUpdateStorageInvGARVILIA", "RemoveEnclosureSuccess", "RemoveEnclosureUpdateStorageInvGARVILIA", "RemoveEnclosureUpdateStorageInvCMC", "RemoveEnclosureValidateRemoval", "nop" }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl takes up to five of none, del, mod, addchild and cascade joined by commas, such as
        /// "del,mod".
        /// </summary>
        new public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is declared without new, unlike its neighbours, so it adds a member instead of
        /// hiding one.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only READ_WRITE property; it takes up to four of removed, created,
        /// modified and deleted separated by commas.
        /// </summary>
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta lists ten property metas, which covers every attribute WriteXml emits except
        /// childAction.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEnclosureFsmStage", "storageEnclosureFsmStage", "stage-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.NON_NAMED, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        private string childAction = null;
        private string descr = null;
        private string lastUpdateTime = null;
        private string name = null;
        private ushort order = 0;
        private byte retry = 0;
        private string sacl = null;
        private string stageStatus = null;
        new public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// This assigns the whole FLD_MASK0 value to dirtyMask0 at once, replacing whatever mask
        /// was there before instead of adding to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction has no property meta and a non-public getter, yet it is still read from and
        /// written to the childAction XML attribute.
        /// </summary>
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

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase; nothing else checks the
        /// argument.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "storageEnclosureFsmStage", option);
        }

        /// <summary>
        /// When option is Dirty and the object is not dirty, nothing is written, not even the
        /// children. With the default option all eleven attributes are written, with order and
        /// retry converted through XmlConvert. With any other option no attribute is written, so
        /// only the start tag, the children and the end tag appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == 0)
                w.WriteAttributeString("childAction", childAction);
            if (option == 0)
                w.WriteAttributeString("descr", descr);
            if (option == 0)
                w.WriteAttributeString("dn", dn);
            if (option == 0)
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == 0)
                w.WriteAttributeString("name", name);
            if (option == 0)
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == 0)
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == 0)
                w.WriteAttributeString("rn", rn);
            if (option == 0)
                w.WriteAttributeString("sacl", sacl);
            if (option == 0)
                w.WriteAttributeString("stageStatus", stageStatus);
            if (option == 0)
                w.WriteAttributeString("status", status);
            // Children must follow the attributes, because XmlWriter cannot add attributes once
            // element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now. Once MoveToNextAttribute places the reader on an
            // attribute it reports false, so a self-closing element would otherwise fall into the
            // child loop and consume the parent's following nodes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A value XmlConvert cannot parse throws, for example order="70000", which
                // overflows ushort, or retry="x". The catch then stores the raw text in
                // xtraProperty and leaves the field at its previous value.
                try 
                {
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
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                         case "retry":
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
                        // Attributes outside the known eleven are kept rather than dropped, stored
                        // in xtraProperty under the key CoreUtils.FirstCharUpper makes from the
                        // attribute name.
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

            if (empty)
                return;
            // Each child element gets an object from ClassFactory chosen by its tag name, is added
            // to child first, and then reads its own subtree from the same reader. Because each
            // child stops at its own end tag, or returns at once if self-closing, the first
            // EndElement seen here belongs to this element. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                var moe = ClassFactory.CreateObject(r.Name);
                child.Add(moe);
                moe.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// MakeRn("RemoveEnclosureBegin") returns "stage-RemoveEnclosureBegin"; a null name formats
        /// as empty and gives "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
}
}
