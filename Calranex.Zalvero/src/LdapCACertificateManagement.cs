/*
 * Models the LDAP CA certificate management object, whose only settable field is
 * bindingCertificate, and converts it to and from XML. Setting BindingCertificate records bit 16
 * in dirtyMask0, so DirtyOnly writes can send just that change. childAction and description are
 * read-only and are emitted only in Default mode. LoadFromXml copies attributes into fields, keeps
 * unrecognised ones in xtraProperty, and turns each nested element into a child object that reads
 * its own subtree.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Bit layout of dirtyMask0: 1 dn, 2 rn, 4 status, 8 extra properties, 16 bindingCertificate.
    /// </summary>
    public class LdapCACertificateManagement : ZalveroManagedObject
    {
        public LdapCACertificateManagement()
        {
        }

        /// <summary>
        /// 31 = 1+2+4+8+16 sets every bit, so a following DirtyOnly write includes every guarded
        /// attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public String BindingCertificate
        {
            get
            {
                return this.bindingCertificate;
            }

            // Stores the string unchecked. BindingCertificateMeta lists "Enabled", "enabled",
            // "Disabled" and "disabled", but nothing here enforces them.
            set
            {
                this.bindingCertificate = value;

                dirtyMask0 |= FLD_MASK0_BINDINGCERTIFICATE;
            }
        }

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Declared with new, so it hides any inherited Description; code holding a base-typed
        /// reference does not reach this field. It is get-only and has no mask bit, so the value
        /// arrives only through LoadFromXml.
        /// </summary>
        public new String Description
        {
            get
            {
                return this.description;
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
            WriteXml(w, "ldapCACertificateManagement", option);
        }

        /// <summary>
        /// A DirtyOnly write that finds IsDirty false emits nothing. If only BindingCertificate has
        /// been set and no other bit is on, the write produces the element with just
        /// bindingCertificate, followed by whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_BINDINGCERTIFICATE)))
            {
                w.WriteAttributeString("bindingCertificate", this.bindingCertificate);
            }
            
            
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            
            // Description has no mask bit and DescriptionMeta marks it ReadOnly, so it is sent
            // only under Default and never as part of a DirtyOnly change set.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("description", description);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 2)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 4)))
            {
                w.WriteAttributeString("status", status);
            }
            // All extra properties share bit 8 and are written together or not at all under
            // DirtyOnly. Keys go through FirstCharLower, the counterpart of the FirstCharUpper
            // applied on load.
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
        /// IsEmptyElement is captured first, because on attribute nodes it no longer describes the
        /// element. Fields are assigned directly, leaving dirtyMask0 unchanged.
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
                        
                        case "bindingCertificate":
                            this.bindingCertificate = r.Value;
                            break;
                        
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        
                        case "description":
                            this.description = r.Value;
                            break;
                        
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        
                        case "rn":
                            this.rn = r.Value;
                            break;
                        
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        
                        // An attribute without a case of its own is stored in xtraProperty so that
                        // WriteXml can write it back.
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

            // A self-closing element has no content and no end tag, so reading on would move past
            // it.
            if (empty)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement reached
            // here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Children are built by element name; the model type defaults to Zalvero when no
                    // handle is given.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
                    // The child joins the list before it loads, so it stays attached even if
                    // loading throws.
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed name "ldap-ca-cert-mgmt", which Meta also uses as its third argument.
        /// </summary>
        public static string MakeRn()
        {
            return "ldap-ca-cert-mgmt";
        }

          #region Meta Information
        
        /// <summary>
        /// 31 covers five bits: the four shared ones plus bindingCertificate.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        private const uint FLD_MASK0_BINDINGCERTIFICATE = 16;

        public static readonly UcsPropertyMeta BindingCertificateMeta = new UcsPropertyMeta("BindingCertificate", "bindingCertificate", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The first string array names three classes, LdapCACertificate among them. The property
        /// list omits childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LdapCACertificateManagement", "ldapCACertificateManagement", "ldap-ca-cert-mgmt", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] { "DownloadLdapCACertificate", "ExportLdapCACertificate", "LdapCACertificate" }, new string [] { "admin", "user" }, new UcsPropertyMeta[] { BindingCertificateMeta, DescriptionMeta, DnMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Taken from LdapCACertificateManagementModular.Meta when this class is initialised.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = LdapCACertificateManagementModular.Meta;
        #endregion
        private String bindingCertificate;
        private String childAction;
        private String description;

        public static String[] AccessPrivilege = new String[] { "admin", "user" };
    }
}
#pragma warning restore 1591
