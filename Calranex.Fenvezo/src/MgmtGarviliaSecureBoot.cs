/*
 * Holds a secure-boot setting whose AdminState can be changed by the caller, together with
 * read-only OperState and Sacl values that arrive only from XML. The AdminState and ChildAction
 * setters each set their own bit in dirtyMask0, and WriteXml under the Dirty option writes only
 * the attributes whose bits are set, so a change can be sent as a small element. LoadFromXml fills
 * the fields from XML attributes, puts unknown or failing ones into xtraProperty, and turns nested
 * elements into children. MakeRn returns the fixed rn that Meta names.
 */
namespace Calranex.Fenvezo {
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

using System.Security.Cryptography;
using System.Xml.XPath;


    public class MgmtGarviliaSecureBoot : FenvezoManagedObject {
        
        // Constants
        public const string ADMIN_STATE_DISABLE = "disable";
        public const string ADMIN_STATE_ENABLE = "enable";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_ENABLED = "enabled";
        public const string OPER_STATE_ENABLING = "enabling";
        public const string OPER_STATE_UNSUPPORTED = "unsupported";
        
        

        /// <summary>
        /// The dirty bits are 1 for dn, 2 for rn, 4 for status, 8 for xtraProperty, 16 for
        /// adminState and 32 for childAction.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;

        private const uint FLD_MASK0_CHILDACTION = 32u;

        /// <summary>
        /// 63 = 1+2+4+8+16+32, every bit WriteXml tests, so after MarkDirty a Dirty write includes
        /// all of those attributes.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disable", "enable"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled", "enabling", "unsupported"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The rn has no placeholder, so every instance under a parent shares "mgmt-secure-boot";
        /// the privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtGarviliaSecureBoot", "mgmtGarviliaSecureBoot", "mgmt-secure-boot", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin","ls-compute"}, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });
    
        #region Access Privilege Array
        public new static string[] AccessPrivilege = new string[] {"admin", "ls-compute"};
        #endregion
    
        private string adminState;
        private string childAction;
        private string operState;
        private string sacl;

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region 'Property' Properties 

        /// <summary>
        /// The setter does not check the value against the "disable"/"enable" list in
        /// AdminStateMeta; it only flags the field for the next Dirty write.
        /// </summary>
        public string AdminState {
            get {
                return adminState;
            }
            set {
                // OR-ing keeps bits set by earlier changes, so several edits build up until the
                // mask is replaced.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        /// <summary>
        /// No setter exists, so OperState is set only by LoadFromXml and is never part of a Dirty
        /// write.
        /// </summary>
        public string OperState {
            get {
                return operState;
            }
        }
        public string Sacl {
            get {
                return sacl;
            }
        }

        #endregion

        #region Constructors

        public MgmtGarviliaSecureBoot() :
                base() {
        }

        #endregion

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            WriteXml(w, "mgmtGarviliaSecureBoot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // Under Dirty, an object for which IsDirty is false writes nothing, not even the
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Any option other than Dirty writes this attribute; under Dirty only a set bit writes
            // it, so after setting only AdminState (mask 16) the element carries adminState alone.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            { w.WriteAttributeString("adminState", adminState); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            { w.WriteAttributeString("dn", dn); }
            // operState and sacl are written only for All, never on the Dirty path even after
            // MarkDirty.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("operState", operState); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            { w.WriteAttributeString("status", status); }
            // Bit 8 gates the extra attributes kept by LoadFromXml, written back under names
            // passed through CoreUtils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
            foreach (string key in xtraProperty.Keys)
            {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before the attribute loop, since on an attribute node IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
        
            SetHandle(handle);
            #region Read Attributes
            // Attribute values overwrite fields directly and do not touch dirtyMask0, unlike the
            // property setters.
            while (r.MoveToNextAttribute())
            {
            try
    {
                switch (r.Name)
                {
                    case "adminState":
                        adminState = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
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
            }
            catch (Exception)
            {
                // An exception raised while handling an attribute stores its raw text in
                // xtraProperty rather than stopping the load.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            #endregion
            #region Read Child Elements
            // Self-closing elements have no children to read.
            if (isEmptyElement)
                return;
            while (r.Read())
            {
                // Stops at the first end tag, which is this element's only if each child's load
                // consumes its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added before loading, so it remains in the list if its load throws.
                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
            #endregion
        }
        #endregion
    
        /// <summary>
        /// Takes no argument because the rn is constant; the result equals Meta's
        /// "mgmt-secure-boot" pattern.
        /// </summary>
        public static string MakeRn() {
            return String.Format("mgmt-secure-boot");
        }
    
    
    }

}
