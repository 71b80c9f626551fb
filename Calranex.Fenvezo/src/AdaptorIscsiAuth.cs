/*
 * Models one read-only object that holds a userId and password pair, loaded from XML attributes
 * and written back. The static constructor fixes the metadata and the single read-only privilege
 * once for the type. LoadFromXml fills the fields and builds nested children through ClassFactory.
 * WriteXml serializes either everything or the dirty subset chosen by dirtyMask0. Password and
 * userId have no setters, so only LoadFromXml changes them, and they appear in output only in Full
 * mode.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class AdaptorIscsiAuth : FenvezoManagedObject
    {
        #region Constructors
        public AdaptorIscsiAuth()       
        {
        }
        static AdaptorIscsiAuth()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            // Password is declared ReadOnly here, matching the getter-only Password property
            // below. It shares the 0x0 and 0x1fe values with UserIdMeta.
            PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            // Sacl's pattern takes up to five comma-separated items, for example none or
            // addchild,cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            UserIdMeta = new UcsPropertyMeta("UserId", "userId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"  });
            // Meta lists read-only as its only privilege, the same single entry copied into
            // AccessPrivilege.
            Meta = new UcsMoMeta("AdaptorIscsiAuth", "adaptorIscsiAuth", "iscsi-auth", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, PasswordMeta, RnMeta, SaclMeta, StatusMeta, UserIdMeta });
            AccessPrivilege = new string[]{ "read-only" };
        }
        #endregion

        #region Constants
        /// <summary>
        /// childAction's dirty bit. Bits 0x1, 0x2, 0x4 and 0x8 in WriteXml belong to dn, rn, status
        /// and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// 0x1F sets all five of those bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
        #endregion

        #region Fields
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PasswordMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UserIdMeta;
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        private string password;
        private string sacl;
        private string userId;
        public static string[] AccessPrivilege;
        #endregion

        #region Public Methods
        public override void MarkDirty()
        {
            // After this call, a Modified write still leaves out password, sacl and userId,
            // because none of them has a dirty bit.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // ORs in the bit so that earlier dirty bits survive.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Returns exactly the attribute text LoadFromXml stored, or null if no password attribute
        /// was read.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string UserId
        {
            get
            {
                return userId;
            }
        }

        #endregion

        #region Managed Object Interface
        #region Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Full)
        {
            // Fixes the element name to adaptorIscsiAuth for callers that do not supply one.
            WriteXml(w, "adaptorIscsiAuth", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // A clean object in Modified mode produces no output at all, and its children are
            // skipped with it.
            if (option == WriteXmlOption.Modified && !this.IsDirty()) { return; }
            
            w.WriteStartElement(localName);
            // For example, in Modified mode with dirtyMask0 = 0x3, only dn and rn are written next
            // to the element name.
            if (option != WriteXmlOption.Modified || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x1U) > 0) w.WriteAttributeString("dn", dn);
            // password is written only in Full mode, in plain form.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("password", password);
            
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x2U) > 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x4U) > 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("userId", userId);
            
            // All extra attributes are written together under one bit, never one at a time.
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x8U) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children receive the same option, so in Modified mode each child decides for itself
            // whether it writes.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured before attribute traversal, because IsEmptyElement reports false once the
            // reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every recognised attribute here is a string assignment. Unknown names are
                    // added to xtraProperty.
                    switch ( r.Name )
                    {
                      case "childAction":
                        this.childAction = r.Value;
                        break;
                      case "dn":
                        this.dn = r.Value;
                        break;
                      case "password":
                        this.password = r.Value;
                        break;
                      case "rn":
                        this.rn = r.Value;
                        break;
                      case "sacl":
                        this.sacl = r.Value;
                        break;
                      case "status":
                        this.status = r.Value;
                        break;
                      case "userId":
                        this.userId = r.Value;
                        break;
                      default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read.
            if (isEmpty) {
                return;
            }
            // The loop returns at this element's own end tag. Each nested element is built by
            // ClassFactory from its name and loads its own attributes and subtree.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        public static string MakeRn()
        {
            // Same fixed rn as the one given to Meta.
            string rn = "iscsi-auth";
            
            return rn;    
        }
    }
}
