/*
 * Represents one named stage entry with a description, an order, a retry count and a stage status,
 * all read from XML. LoadFromXml fills the private fields from attributes and builds child
 * objects, the getters expose the fields read-only, and WriteXml emits them back as attributes.
 * Static UcsPropertyMeta entries give each attribute's XML name, type, access kind and allowed
 * values or pattern. Meta ties these entries to the relative-name pattern stage-[Name], which
 * MakeRn reproduces. No setters exist, so LoadFromXml is the only shown path that assigns these
 * fields, and getters return type defaults until it runs.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Security.Cryptography;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    #region Class FabricComputeMSlotEpFsmStage
    /// <summary>
    /// Class definition for FabricComputeMSlotEpFsmStage.
    /// Properties of FabricComputeMSlotEpFsmStage class are as follows:
    /// * Descr	:	< descr > (RW)
    /// * Dn	:	< dn > (RW)
    /// * LastUpdateTime	:	< lastUpdateTime > (RW)
    /// * Name	:	< ::Calranex::Fenvezo::FabricComputeMSlotEpFsmStage::NAME_* > (RW)
    /// * Order	:	< ushort > (RW)
    /// * Retry	:	< byte > (RW)
    /// * Rn	:	< rn > (RW)
    /// * Sacl	:	< ::Calranex::Fenvezo::Sacl > (RW)
    /// * StageStatus	:	< ::Calranex::Fenvezo::FabricComputeMSlotEpFsmStage::STAGE_STATUS_* > (RW)
    /// * Status	:	< ::Calranex::Fenvezo::Status > (RW)
    /// </summary>
    public class FabricComputeMSlotEpFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// These fields are assigned only in LoadFromXml; dn, rn and status are not declared here,
        /// and that method writes them into inherited members.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        #region Constants
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Last Update Time value
        /// Constant Description: Shows the last update time on the object.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// Identify Begin value
        /// </summary>
        public const string NAME_IDENTIFY_BEGIN = "IdentifyBegin";

        /// <summary>
        /// Identify Execute Local value
        /// </summary>
        public const string NAME_IDENTIFY_EXECUTE_LOCAL = "IdentifyExecuteLocal";

        /// <summary>
        /// Identify Execute Peer value
        /// </summary>
        public const string NAME_IDENTIFY_EXECUTE_PEER = "IdentifyExecutePeer";

        /// <summary>
        /// Identify Fail value
        /// </summary>
        public const string NAME_IDENTIFY_FAIL = "IdentifyFail";

        /// <summary>
        /// Identify Success value
        /// </summary>
        public const string NAME_IDENTIFY_SUCCESS = "IdentifySuccess";

        /// <summary>
        /// nop value
        /// </summary>
        public const string NAME_NOP = "nop";

        /// <summary>
        /// fail value
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";

        /// <summary>
        /// inProgress value
        /// </summary>
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// nop value
        /// </summary>
        public const string STAGE_STATUS_NOP = "nop";

        /// <summary>
        /// pending value
        /// </summary>
        public const string STAGE_STATUS_PENDING = "pending";

        /// <summary>
        /// skip value
        /// </summary>
        public const string STAGE_STATUS_SKIP = "skip";

        /// <summary>
        /// success value
        /// </summary>
        public const string STAGE_STATUS_SUCCESS = "success";

        /// <summary>
        /// throttled value
        /// </summary>
        public const string STAGE_STATUS_THROTTLED = "throttled";
        #endregion

        #region Metadata

        /// <summary>
        /// The pattern allows zero to 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year and two-digit month, day, hour, minute and second,
        /// separated by '-', 'T' and ':', with an optional dot and three-digit fraction.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the naming property: its allowed values are exactly the NAME_ constants, and it
        /// fills the [Name] slot of the stage- relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "IdentifyBegin", "IdentifyExecuteLocal", "IdentifyExecutePeer", "IdentifyFail", "IdentifySuccess", "nop" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is the only property here tagged Version311e; the others use Version251a. The
        /// pattern accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed values match the STAGE_STATUS_ constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds all ten descriptors to the XML element name and the rn pattern stage-[Name]; the
        /// descriptors are listed in alphabetical order of property name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricComputeMSlotEpFsmStage", "fabricComputeMSlotEpFsmStage", "stage-[Name]", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        #endregion

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing in a bit, so any per-field dirty
        /// state recorded earlier is replaced wholesale.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public FabricComputeMSlotEpFsmStage(){
        }
        #endregion


        #region NonNamingProperties
        /// <summary>
        /// Unlike the other properties, which are public, ChildAction is protected internal; like
        /// them, it has only a getter.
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
               get {return descr;}
        }

        public string LastUpdateTime
        {
               get {return lastUpdateTime;}
        }

        public string Name
        {
               get {return name;}
        }

        public ushort Order
        {
               get {return order;}
        }

        public byte Retry
        {
               get {return retry;}
        }

        public string Sacl
        {
               get {
                   return sacl;
               }
        }

        public string StageStatus
        {
               get {return stageStatus;}
        }

        #endregion
        /// <summary>
        /// The argument is cast to UcsBase before joining the same child list that LoadFromXml
        /// fills, so a ManagedObject that is not a UcsBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region WriteXml
        ///<summary>
        /// Writes the XML using information from the attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the fixed element name fabricComputeMSlotEpFsmStage, which is the XML name
            // declared in Meta.
            WriteXml(w, "fabricComputeMSlotEpFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) 
        {
            // In Dirty mode, an object that IsDirty reports as unchanged writes nothing at all,
            // not even its element or its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            // Every attribute below is guarded by option == Default, so any other option that gets
            // past the check above produces a bare element holding only what childWriteXml adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default)
            {
                // order and retry are numeric, so XmlConvert renders them as culture-independent
                // text; for example, order 3 becomes "3".
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", status);
            }
            // Children come after all attributes because an XmlWriter cannot accept attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false, and a self-closing element would then wrongly
            // enter the child-reading loop below.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // If a conversion throws, the field keeps its previous value and the raw attribute
                // goes to xtraProperty instead; for example, order="70000" overflows ushort in
                // XmlConvert.ToUInt16, and retry="x" fails to parse.
                try{
                    switch(r.Name)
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
                        default:
                            // Attribute names not listed above are kept in xtraProperty rather
                            // than dropped, keyed through CoreUtils.FirstCharUpper, with the raw
                            // string value.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) 
            {
                return;
            }

            // Reads content nodes until this element's end tag. Each nested element's own end tag
            // is consumed by its recursive LoadFromXml call, so the first EndElement seen at this
            // level belongs to this object; text and other node kinds are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete type through ClassFactory, and the
                    // child joins the list before its own attributes and descendants are loaded
                    // with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Follows the Meta pattern stage-[Name]: MakeRn("IdentifyBegin") returns
        /// "stage-IdentifyBegin", and a null name yields "stage-" because string.Format formats a
        /// null argument as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            string dn = string.Format("stage-{0}", name);
            return dn;
        }

    }
    #endregion
}
