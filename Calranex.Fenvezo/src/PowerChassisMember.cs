/*
 * Represents a power chassis member as a read-only managed object named by a numeric id, and
 * converts it to and from XML. LoadFromXml copies the element's attributes into fields. It keeps
 * unknown or unparsable attributes in xtraProperty, then creates and loads one child object per
 * nested element. WriteXml picks attributes by option: Default writes every field, while Dirty
 * writes only fields whose bit is set in dirtyMask0. The Id and ChildAction setters and MarkDirty
 * set those bits, but loading assigns fields directly and sets none.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PowerChassisMember : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed operState values; OperStateMeta lists the same six strings.
        /// </summary>
        public const string OPER_STATE_CAP_INSUFFICIENT = "cap-insufficient";
        public const string OPER_STATE_CAP_OK = "cap-ok";
        public const string OPER_STATE_FW_MISMATCH = "fw-mismatch";
        public const string OPER_STATE_PSU_INSUFFICIENT = "psu-insufficient";
        public const string OPER_STATE_PSU_REDUNDANCY_FAILED = "psu-redundancy-failed";
        public const string OPER_STATE_UNINITIALIZED = "uninitialized";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Naming access marks id as the value that forms the rn, which is why MakeRn takes it as
        /// its only argument.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"cap-insufficient", @"cap-ok", @"fw-mismatch", @"psu-insufficient", OPER_STATE_PSU_REDUNDANCY_FAILED, OPER_STATE_UNINITIALIZED }, new string[] { @"0-4294967295" }); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Class metadata: the rn pattern ch-member-[Id] matches MakeRn, FaultInst is the one
        /// listed child class, and the three privileges match AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerChassisMember", "powerChassisMember", "ch-member-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new[] { "FaultInst" } , new[] { "admin", "power-mgmt", "read-only" } , new [] { DnMeta, IdMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Union of the six dirty bits this class tests in WriteXml: 0x1 dn, 0x2 rn, 0x4 status,
        /// 0x8 extra attributes, 0x10 childAction, 0x20 id.
        /// </summary>
        private const uint  FLD_MASK0 = 0x3fu;

        private const uint  FLD_MASK0_CHILDACTION = 0x10u;

        private const uint  FLD_MASK0_ID = 0x20u;

        /// <summary>
        /// Sets all six bits at once, so a later Dirty-mode write includes every writable
        /// attribute; operState and sacl have no bit and stay out of that mode anyway.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string  childAction;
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
                // Only the childAction bit is added; the other bits keep their current state.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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
            WriteXml(w, "powerChassisMember", option);
        }
        /// <summary>
        /// The element is named by localName, so a caller can write this object under another tag.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an object that reports no changes writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x1u) != 0))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_ID) != 0))
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            // operState and sacl are written only with Default; any other option, Dirty included,
            // leaves them out.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("operState", operState);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x2u) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x4u) != 0))
                w.WriteAttributeString("status", status);
            // Bit 0x8 covers all extra attributes together; names stored with an upper first
            // letter are lowered again, so fooBar read as FooBar is written back as fooBar.
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0  & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written inside this element before it is closed, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXmlMethods
        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute puts the reader on
            // attribute nodes where IsEmptyElement no longer describes the element; a self-closing
            // element has no child nodes to read.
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
                          case "id":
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
                    // Unknown attributes are kept under their name with the first letter
                    // upper-cased so WriteXml can emit them again.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                         break;
                }
                }catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (fini)
                return;
            // Reads up to this element's end tag; each nested element becomes an object chosen by
            // ClassFactory from its tag name, is added to child, and loads its own attributes and
            // subtree with the same handle. Other node kinds are skipped.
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
            // MakeRn(7) gives ch-member-7, the form of the rn pattern in Meta.
            return string.Format("ch-member-{0}", id.ToString());
        }
        #endregion

        public static string[] AccessPrivilege = { "admin" , "power-mgmt" , "read-only"  };
    }
}
