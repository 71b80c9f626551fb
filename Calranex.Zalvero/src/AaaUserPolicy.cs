/*
 * Represents the user password policy object, found under the relative name "policy", and converts
 * it between XML attributes and string fields. Its only settable property is userPasswordPolicy,
 * whose setter marks dirty bit 0x10. passwordPolicyRules is declared read-only and, like
 * childAction, is filled by LoadFromXml and written only under WriteXmlOption.All. The static
 * constructor builds the metadata, LoadFromXml builds nested children through ClassFactory, and
 * WriteXml uses dirtyMask0 to choose which attributes a Dirty write emits.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class AaaUserPolicy : ZalveroManagedObject
    {
        /// <summary>
        /// Bits 0 through 4: dn 0x1, rn 0x2, status 0x4, extra attributes 0x8 and
        /// userPasswordPolicy 0x10. passwordPolicyRules has no bit, so a Dirty write never includes
        /// it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        private const uint FLD_MASK0_USERPASSWORDPOLICY = 0x10u;
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// Set only by LoadFromXml, since the public property has no setter.
        /// </summary>
        private string passwordPolicyRules;
        public static readonly UcsPropertyMeta PasswordPolicyRulesMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string userPasswordPolicy;
        public static readonly UcsPropertyMeta UserPasswordPolicyMeta;

        static AaaUserPolicy()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            // passwordPolicyRules is declared ReadOnly with bounds 0 and 0x9c4 (2500), and the
            // class has no setter for it.
            PasswordPolicyRulesMeta = new UcsPropertyMeta("PasswordPolicyRules", "passwordPolicyRules", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x9c4, null, new string[0], new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            string moPropertyName = "Status";
            string moName = "status";
            System.Type propertyType = typeof(string);
            UcsVersion after209c = _VersionMeta.Version209c;
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadWrite;
            uint? min = null;
            uint? max = null;
            string[] namedValueString = new string[] { "", "created", "deleted", "modified", "removed" };
            string[] range = new string[] { @"0-4294967295" };
            StatusMeta = new UcsPropertyMeta(moPropertyName, moName, propertyType, after209c, accessType, min, max, null, namedValueString, range);
            string str2 = "UserPasswordPolicy";
            string str4 = "userPasswordPolicy";
            System.Type type2 = typeof(string);
            UcsVersion version = _VersionMeta.Version209c;
            UcsPropertyMeta.AccessType accessType2 = UcsPropertyMeta.AccessType.ReadWrite;
            uint? nullable4 = null;
            uint? nullable5 = null;
            // The allowed values for userPasswordPolicy list each state in both capitalisations.
            string[] strArray = new string[] { "Disabled", "Enabled", "disabled", "enabled" };
            string[] strArray2 = new string[] { @"0-4294967295" };
            UserPasswordPolicyMeta = new UcsPropertyMeta(str2, str4, type2, version, accessType2, nullable4, nullable5, null, strArray, strArray2);
            string str7 = "AaaUserPolicy";
            string str9 = "aaaUserPolicy";
            string str10 = "policy";
            UcsVersion version2 = _VersionMeta.Version209c;
            UcsMoMeta.AccessType accessType3 = UcsMoMeta.AccessType.ReadWrite;
            string[] parentMos = new string[0];
            string[] privileges = new string[] { "admin", "user" };
            // As in the other objects, childAction has no entry in the property list.
            UcsPropertyMeta[] aPropMetas = new UcsPropertyMeta[] { DnMeta, PasswordPolicyRulesMeta, RnMeta, StatusMeta, UserPasswordPolicyMeta };
            Meta = new UcsMoMeta(str7, str9, str10, version2, accessType3, parentMos, privileges, aPropMetas);
            ModularMeta = AaaUserPolicyModular.Meta;
            AccessPrivilege = new string[] { "admin", "user" };
        }

        /// <summary>
        /// Adds to the inherited child list with no duplicate check, and the cast throws if the
        /// object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Every known attribute here is kept as text, so no case parses a value. Unknown names go
        /// to xtraProperty under CoreUtils.FirstCharUpper.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attributes are visited, because IsEmptyElement is false
            // on attribute nodes.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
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
                        case "passwordPolicyRules":
                            this.passwordPolicyRules = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "userPasswordPolicy":
                            this.userPasswordPolicy = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // The loop returns on the first EndElement at this level, this element's own end
                // tag, since each nested element is consumed by its child's LoadFromXml.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Without a handle, model type 0 is used. A handle that is not a
                        // ZalveroHandle makes the cast throw.
                        UcsBase item = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle) handle).ModelType : 0);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Setting bits 0 to 4 makes a Dirty write emit dn, rn, status, extra attributes and
        /// userPasswordPolicy, but never childAction or passwordPolicyRules.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Matches the relative name given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "policy";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "aaaUserPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an object that is not dirty skips its element and children entirely.
            // Other options always write.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // passwordPolicyRules is read-only and has no dirty bit, so only a full
                // WriteXmlOption.All dump includes it.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("passwordPolicyRules", this.passwordPolicyRules);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("userPasswordPolicy", this.userPasswordPolicy);
                }
                // Extra attributes share bit 0x8 and are written as a group, with their keys
                // passed through CoreUtils.FirstCharLower.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are nested inside this element with the same option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string PasswordPolicyRules
        {
            get
            {
                return this.passwordPolicyRules;
            }
        }

        public string UserPasswordPolicy
        {
            get
            {
                return this.userPasswordPolicy;
            }
            set
            {
                // Sets bit 0x10 so the next Dirty write carries userPasswordPolicy. The value is
                // not checked against the four allowed strings.
                this.dirtyMask0 |= FLD_MASK0_USERPASSWORDPOLICY;
                this.userPasswordPolicy = value;
            }
        }
    }
}
