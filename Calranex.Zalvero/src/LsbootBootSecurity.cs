/*
 * Models the boot security object, whose settable field is secureBoot, and converts it to and from
 * XML using a dirty mask. The setter records bit 16, MarkDirty sets all five bits, and DirtyOnly
 * writes emit only the flagged attributes. LoadFromXml fills fields from attributes without
 * touching the mask, keeps unknown attributes as extra properties, and turns each nested element
 * into a child object that reads its own subtree.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Bit layout of dirtyMask0: 1 dn, 2 rn, 4 status, 8 extra properties, 16 secureBoot.
    /// </summary>
    public class LsbootBootSecurity : ZalveroManagedObject
    {
        /// <summary>
        /// There are six accepted spellings in two groups: capitalised Disabled/Enabled, and
        /// lower-case disable, disabled, enable and enabled. SecureBootMeta lists all six. The
        /// leading underscore keeps the lower-case "disabled" and "enabled" names apart from the
        /// capitalised ones.
        /// </summary>
        public const string SECURE_BOOT_DISABLED = "Disabled";

        public const string SECURE_BOOT_ENABLED = "Enabled";

        public const string SECURE_BOOT_DISABLE = "disable";

        public const string _SECURE_BOOT_DISABLED = "disabled";

        public const string SECURE_BOOT_ENABLE = "enable";

        public const string _SECURE_BOOT_ENABLED = "enabled";

        public LsbootBootSecurity()
        {
        }

        /// <summary>
        /// 31 = 1+2+4+8+16, so after this call a DirtyOnly write passes every attribute test.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String SecureBoot
        {
            get
            {
                return this.secureBoot;
            }

            // Stores the value without checking it against the six constants, then ORs in bit 16
            // so earlier changes stay recorded.
            set
            {
                this.secureBoot = value;

                dirtyMask0 |= FLD_MASK0_SECUREBOOT;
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
            WriteXml(w, "lsbootBootSecurity", option);
        }

        /// <summary>
        /// Attributes are written in this order: childAction, dn, rn, secureBoot, status, extra
        /// properties, then children. Under DirtyOnly, a false IsDirty skips the whole element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            
            // This test checks for Default only, so childAction never appears in a DirtyOnly
            // change set.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 2)))
            {
                w.WriteAttributeString("rn", rn);
            }
            
            
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_SECUREBOOT)))
            {
                w.WriteAttributeString("secureBoot", this.secureBoot);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 4)))
            {
                w.WriteAttributeString("status", status);
            }
            // All extra properties share bit 8, so under DirtyOnly they go out together or not at
            // all, with keys passed through FirstCharLower.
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
        /// IsEmptyElement is captured before moving onto attributes, where it would no longer
        /// describe the element. Assigning fields directly leaves dirtyMask0 unchanged.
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
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        
                        case "rn":
                            this.rn = r.Value;
                            break;
                        
                        
                        case "secureBoot":
                            this.secureBoot = r.Value;
                            break;
                        
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        
                        // An attribute without a case of its own is kept in xtraProperty under the
                        // key FirstCharUpper produces, so that WriteXml can write it back.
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

            // A self-closing element has no content to read, and reading on would leave this
            // element.
            if (empty)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Children are created by element name; the model type defaults to Zalvero without
                    // a handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
                    // The child is attached before it loads and stays in the list even if its
                    // LoadFromXml throws.
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed name "boot-security", the same string Meta receives as its third
        /// argument.
        /// </summary>
        public static string MakeRn()
        {
            return "boot-security";
        }

          #region Meta Information
        
        /// <summary>
        /// 31 covers the four shared bits plus secureBoot.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        private const uint FLD_MASK0_SECUREBOOT = 16;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The value list holds all six SECURE_BOOT constants in declaration order.
        /// </summary>
        public static readonly UcsPropertyMeta SecureBootMeta = new UcsPropertyMeta("SecureBoot", "secureBoot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { SECURE_BOOT_DISABLED , SECURE_BOOT_ENABLED , SECURE_BOOT_DISABLE , _SECURE_BOOT_DISABLED , SECURE_BOOT_ENABLE , _SECURE_BOOT_ENABLED  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The first string array is empty here, and the property list omits childAction, which
        /// WriteXml still writes in Default mode.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootBootSecurity", "lsbootBootSecurity", "boot-security", _VersionMeta.Version201a, UcsMoMeta.AccessType.Write, new string [] {}, new string [] { "admin", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SecureBootMeta, StatusMeta });

        /// <summary>
        /// Taken from LsbootBootSecurityModular.Meta when this class is initialised.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = LsbootBootSecurityModular.Meta;
        #endregion
        private String childAction;
        private String secureBoot;

        /// <summary>
        /// Repeats the same two names as the privilege array passed to Meta.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin", "user" };
    }
}
#pragma warning restore 1591
