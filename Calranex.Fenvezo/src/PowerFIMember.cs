/*
 * Represents a power member named fi-member-[Id] that carries a writable fiId, and converts it to
 * and from XML. It mirrors the chassis member, but the fiId dirty bit 0x20 moves id's bit to 0x40.
 * LoadFromXml fills fields from attributes, keeps unknown or unparsable ones in xtraProperty and
 * loads nested elements as children. WriteXml writes all fields with Default and only dirty-marked
 * ones with Dirty. The FiId, Id and ChildAction setters and MarkDirty set the bits; loading does
 * not.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PowerFIMember : FenvezoManagedObject
    {
        /// <summary>
        /// Values listed by FiIdMeta; the FiId setter stores any string without checking against
        /// them.
        /// </summary>
        public const string FI_ID_A = "A";
        public const string FI_ID_B = "B";
        public const string FI_ID_NONE = "NONE";
        public const string OPER_STATE_CAP_INSUFFICIENT = "cap-insufficient";
        public const string OPER_STATE_CAP_OK = "cap-ok";
        public const string OPER_STATE_FW_MISMATCH = "fw-mismatch";
        public const string OPER_STATE_PSU_INSUFFICIENT = "psu-insufficient";
        public const string OPER_STATE_PSU_REDUNDANCY_FAILED = "psu-redundancy-failed";
        public const string OPER_STATE_UNINITIALIZED = "uninitialized";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta FiIdMeta = new UcsPropertyMeta("FiId", "fiId", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"A", @"B", @"NONE" }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Lists the same six strings as the OPER_STATE constants.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"cap-insufficient", @"cap-ok", @"fw-mismatch", @"psu-insufficient", OPER_STATE_PSU_REDUNDANCY_FAILED, OPER_STATE_UNINITIALIZED }, new string[] { @"0-4294967295" }); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Meta lists no child classes, while LoadFromXml still adds each nested element to child.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerFIMember", "powerFIMember", "fi-member-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {  } , new[] { "admin", "power-mgmt", "read-only" } , new [] { DnMeta, FiIdMeta, IdMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Seven dirty bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes, 0x10 childAction,
        /// 0x20 fiId, 0x40 id; 0x7f is their union.
        /// </summary>
        private const uint  FLD_MASK0 = 0x7fu;

        private const uint  FLD_MASK0_CHILDACTION = 0x10u;

        private const uint  FLD_MASK0_FIID = 0x20u;

        private const uint  FLD_MASK0_ID = 0x40u;

        /// <summary>
        /// Setting all seven bits makes a Dirty-mode write include every writable attribute;
        /// operState and sacl are still left out there.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string  childAction;
        private string  fiId;
        private uint  id;
        private string  operState;
        private string  sacl;

        #region Property Access Helpers

        protected internal string ChildAction
        {
            get
            {
                return childAction; 
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public string FiId
        {
            get
            {
                return fiId; 
            }
            set
            {
                // Only the fiId bit is added, so a Dirty-mode write then includes fiId plus
                // whatever was already marked.
                dirtyMask0 |= FLD_MASK0_FIID;
                fiId = value;
            }
        }
        public uint Id
        {
            get
            {
                return id; 
            }
            set
            {
                // Changing id leaves the stored rn and dn as they are; MakeRn gives the matching
                // rn.
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        /// <summary>
        /// No setters: operState and sacl change only through LoadFromXml.
        /// </summary>
        public string OperState { get { return operState; } }
        public string Sacl { get { return sacl; } }

        #endregion

        #region Constructors

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region WriteXmlMethods
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "powerFIMember", option);
        }
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x1u) != 0))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_FIID) != 0))
                w.WriteAttributeString("fiId", fiId);
            // XmlConvert.ToString writes id in invariant form, such as 3 for id 3, which
            // LoadFromXml reads back.
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_ID) != 0))
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            // operState and sacl appear only with Default; Dirty and any other option omit them.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("operState", operState);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x2u) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x4u) != 0))
                w.WriteAttributeString("status", status);
            // All extra attributes share bit 0x8; their stored names get the first letter lowered
            // again.
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0  & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written inside this element before it closes, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXmlMethods
        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute leaves the element node; for a self-closing
            // element loading ends after the attributes.
            bool fini = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name)
                {
                          case "childAction":
                             childAction = r.Value;
                             break;
                          case "dn":
                             dn = r.Value;
                             break;
                          case "fiId":
                             fiId = r.Value;
                             break;
                          case "id":
                             // XmlConvert.ToUInt32 accepts 0 to 4294967295; a value like -1 or
                             // 4294967296 throws and is caught below.
                             id = XmlConvert.ToUInt32(r.Value);
                             break;
                          case "operState":
                             operState = r.Value;
                             break;
                          case "rn":
                             rn = r.Value;
                             break;
                          case "sacl":
                             sacl = r.Value;
                             break;
                          case "status":
                             status = r.Value;
                             break;
                  default:
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                         break;
                }
                }catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (fini)
                return;
            // Reads up to the end tag; each nested element becomes an object chosen by
            // ClassFactory from its tag name, is added to child and loads its subtree with the
            // same handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase n = ClassFactory.CreateObject(r.Name);
                    child.Add(n);
                    n.LoadFromXml(r, handle);
                }

            }
        }
        #endregion

        #region MakeRnMethods
        public static string MakeRn(uint id)
        {
            // MakeRn(2) gives fi-member-2, the form of the rn pattern fi-member-[Id] in Meta.
            return string.Format("fi-member-{0}", id.ToString());
        }
        #endregion

        /// <summary>
        /// Same three privileges as listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" , "power-mgmt" , "read-only"  };
    }
}
