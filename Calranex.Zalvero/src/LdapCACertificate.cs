/*
 * Models an LDAP CA certificate object that carries an admin action, a user and a password, and
 * converts it to and from XML. Property setters record each change as a bit in dirtyMask0.
 * WriteXml with DirtyOnly checks those bits and emits only the changed attributes, while Default
 * writes every attribute, childAction included. LoadFromXml fills fields straight from attributes
 * without touching the mask, keeps unknown attributes in xtraProperty, and creates nested children
 * through ClassFactory; each child then reads its own subtree. The static meta fields describe the
 * properties and the class for code that works from metadata.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Bit layout of dirtyMask0: 1 dn, 2 rn, 4 status, 8 extra properties, 16 adminAction, 32 pwd,
    /// 64 user. WriteXml tests the first four as literals and the rest through the FLD_MASK0_
    /// constants.
    /// </summary>
    public class LdapCACertificate : ZalveroManagedObject
    {
        /// <summary>
        /// AdminActionMeta lists this value together with ADMIN_ACTION_TEST_LDAP_BINDING, but the
        /// AdminAction setter accepts any string.
        /// </summary>
        public const string ADMIN_ACTION_DELETE_CA_CERTIFICATE = "delete-ca-certificate";

        public const string ADMIN_ACTION_TEST_LDAP_BINDING = "test-ldap-binding";

        public LdapCACertificate()
        {
        }

        /// <summary>
        /// Sets every bit at once (127 = 1+2+4+8+16+32+64), so a following DirtyOnly write passes
        /// every attribute test, extra properties included.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public String AdminAction
        {
            get
            {
                return this.adminAction;
            }

            // ORs in bit 16 rather than assigning, so earlier changes stay recorded; for example,
            // setting User (64) and then AdminAction leaves the mask at 80 if no other bit was
            // set.
            set
            {
                this.adminAction = value;

                dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }

        /// <summary>
        /// Has no setter, so the value comes only from LoadFromXml. WriteXml emits it only under
        /// the Default option, never for DirtyOnly.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String Pwd
        {
            get
            {
                return this.pwd;
            }

            // Records bit 32, so under DirtyOnly the password is written only after this setter or
            // MarkDirty has run.
            set
            {
                this.pwd = value;

                dirtyMask0 |= FLD_MASK0_PWD;
            }
        }

        public String User
        {
            get
            {
                return this.user;
            }

            // Records bit 64, following the same scheme as the other setters.
            set
            {
                this.user = value;

                dirtyMask0 |= FLD_MASK0_USER;
            }
        }

        /// <summary>
        /// Casts to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "ldapCACertificate", option);
        }

        /// <summary>
        /// In DirtyOnly mode nothing is written when IsDirty reports false, not even an empty
        /// element. Otherwise, under DirtyOnly each attribute is guarded by its mask bit, and for
        /// other options it is written unconditionally. Children are written last, just before the
        /// element closes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_ADMINACTION)))
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }
            
            
            // This test checks for Default only, so any option other than Default also leaves
            // childAction out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_PWD)))
            {
                w.WriteAttributeString("pwd", this.pwd);
            }
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 2)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 4)))
            {
                w.WriteAttributeString("status", status);
            }
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_USER)))
            {
                w.WriteAttributeString("user", this.user);
            }
            // All extra properties share bit 8, so under DirtyOnly they are written together or
            // not at all. Keys pass through FirstCharLower here, the counterpart of the
            // FirstCharUpper applied when they were loaded.
            foreach (var pair in xtraProperty)
            {
                if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 8)))
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            
            
            childWriteXml(w, option);
            
            
            w.WriteEndElement();
        }

        /// <summary>
        /// IsEmptyElement is read before walking the attributes, because once the reader sits on an
        /// attribute node it no longer reports on the element itself. Fields are assigned directly,
        /// so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            
            SetHandle(handle);
          
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        
                        case "pwd":
                            this.pwd = r.Value;
                            break;
                        
                        
                        case "rn":
                            this.rn = r.Value;
                            break;
                        
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        
                        case "user":
                            this.user = r.Value;
                            break;
                        
                        
                        // Any attribute not named above is kept under the key FirstCharUpper gives
                        // it, and WriteXml writes it back later.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }

                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }

            // A self-closing element has no content and no end tag, so further reads would run on
            // into whatever node follows it.
            if (empty)
            {
                return;
            }

            // Each Read steps through this element's content. A child's LoadFromXml consumes its
            // own subtree, so the first EndElement reached at this level is this element's closing
            // tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the child is created for the Zalvero model type.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
                    // The child is added to the list before it loads, so it stays attached even if
                    // its LoadFromXml throws.
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns a fixed relative name, the same string passed as the third argument of Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "ldap-ca-cert";
        }

          #region Meta Information
        
        /// <summary>
        /// 127 covers all seven bits listed on the class; the named constants cover only the three
        /// fields declared here.
        /// </summary>
        private const uint FLD_MASK0 = 127;
        private const uint FLD_MASK0_ADMINACTION = 16;
        private const uint FLD_MASK0_PWD = 32;
        private const uint FLD_MASK0_USER = 64;

        /// <summary>
        /// The string array holding both ADMIN_ACTION constants is this property's value list.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { ADMIN_ACTION_DELETE_CA_CERTIFICATE, ADMIN_ACTION_TEST_LDAP_BINDING }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status values are the empty string plus created, deleted, modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The property array omits childAction, although WriteXml still writes it in Default mode.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LdapCACertificate", "ldapCACertificate", "ldap-ca-cert", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] {}, new string [] { "admin", "user" }, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, PwdMeta, RnMeta, StatusMeta, UserMeta });

        /// <summary>
        /// Taken from LdapCACertificateModular.Meta when this class is initialised.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = LdapCACertificateModular.Meta;
        #endregion
        private String adminAction;
        private String childAction;
        private String pwd;
        private String user;

        /// <summary>
        /// Repeats the same two names as the privilege array passed to Meta.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin", "user" };
    }
}
#pragma warning restore 1591
