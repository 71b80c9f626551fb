/*
 * Models a managed object whose relative name is "scope-cont-" plus its AppType, and converts it
 * to and from XML. The static constructor registers metadata for each attribute, plus a
 * class-level UcsMoMeta that names PolicyPolicyScopeContext as the configuration parent. Property
 * setters record each edit as a bit in the inherited dirtyMask0. LoadFromXml fills fields directly
 * and builds children through ClassFactory. WriteXml then emits either the full attribute set or,
 * under WriteXmlOption.Dirty, only the attributes whose bit is set, followed by the children.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class PolicyPolicyScopeCont : FenvezoManagedObject
    {
        /// <summary>
        /// Union of the six dirty bits tested in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 appType and 0x20 childAction. MarkDirty assigns exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_APPTYPE = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        public static readonly UcsPropertyMeta AppTypeMeta;
        private string appType;
        public static string[] AccessPrivilege = new string[] { "admin" };
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta GenNumMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta NeedRecoveryMeta;
        public const string NEED_RECOVERY_FALSE = "false";
        public const string NEED_RECOVERY_NO = "no";
        public const string NEED_RECOVERY_TRUE = "true";
        public const string NEED_RECOVERY_YES = "yes";
        private uint genNum;
        private string needRecovery;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;

        static PolicyPolicyScopeCont()
        {
            string[] names = new string[] { "0-4294967295" };
            // AppType is the naming attribute, with bounds 1 and 510, and it fills the [AppType]
            // slot of the rn pattern passed to Meta below.
            UcsPropertyMeta property1 = new UcsPropertyMeta("AppType", "appType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[0], names);
            AppTypeMeta = property1;
            string[] strArray2 = new string[] { "0-4294967295" };
            UcsPropertyMeta property2 = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], strArray2);
            DnMeta = property2;
            string[] strArray3 = new string[] { "0-4294967295" };
            // GenNum and NeedRecovery are read-only. NeedRecovery is limited to the four listed
            // values, which match the NEED_RECOVERY_ constants.
            UcsPropertyMeta property3 = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], strArray3);
            GenNumMeta = property3;
            string[] strArray4 = new string[] { "0-4294967295" };
            string[] listOfValues = new string[] { "false", "no", "true", "yes" };
            UcsPropertyMeta property4 = new UcsPropertyMeta("NeedRecovery", "needRecovery", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, listOfValues, strArray4);
            NeedRecoveryMeta = property4;
            string[] strArray5 = new string[] { "0-4294967295" };
            UcsPropertyMeta property5 = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], strArray5);
            RnMeta = property5;
            string[] strArray6 = new string[] { "0-4294967295" };
            // Sacl is tagged with the later Version302a. Its pattern accepts up to five tokens
            // from none, del, mod, addchild and cascade, joined by commas, e.g. "del,mod".
            UcsPropertyMeta property6 = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], strArray6);
            SaclMeta = property6;
            string[] strArray7 = new string[] { "0-4294967295" };
            // Status is read-write and accepts up to four comma-joined states, e.g.
            // "created,modified".
            UcsPropertyMeta property7 = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], strArray7);
            StatusMeta = property7;
            string[] configParents = new string[] { "PolicyPolicyScopeContext" };
            string[] strArray8 = new string[1];
            strArray8[0] = "admin";
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { AppTypeMeta, DnMeta, GenNumMeta, NeedRecoveryMeta, RnMeta, SaclMeta, StatusMeta };
            // The rn pattern "scope-cont-[AppType]" agrees with MakeRn. PolicyPolicyScopeContext
            // is the only configuration parent listed, and "admin" is the access privilege.
            UcsMoMeta id = new UcsMoMeta("PolicyPolicyScopeCont", "policyPolicyScopeCont", "scope-cont-[AppType]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, configParents, strArray8, propertyMetas);
            Meta = id;
        }

        public string AppType
        {
            get
            {
                return this.appType;
            }
            set
            {
                // Each setter ORs its bit into dirtyMask0 before storing the value, so a later
                // Dirty-mode WriteXml includes this attribute. Assigning the same value again
                // still sets the bit.
                this.dirtyMask0 |= FLD_MASK0_APPTYPE;
                this.appType = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// GenNum, NeedRecovery and Sacl have no setters. Here they change only through
        /// LoadFromXml, and they are written only with WriteXmlOption.All.
        /// </summary>
        public uint GenNum
        {
            get
            {
                return this.genNum;
            }
        }

        public string NeedRecovery
        {
            get
            {
                return this.needRecovery;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends without checking the type or duplicates. Whatever is in child is later
            // passed to output through childWriteXml.
            this.child.Add(mo);
        }

        public static string MakeRn(string appType)
        {
            // Builds the relative name from the naming value, e.g. "web" gives "scope-cont-web". A
            // null argument yields "scope-cont-", because string.Format renders null as empty.
            return string.Format("scope-cont-{0}", appType);
        }

        public override void MarkDirty()
        {
            // Sets all six bits, so every mask-guarded attribute passes its test on the next
            // Dirty-mode write. genNum, needRecovery and sacl still depend on WriteXmlOption.All.
            this.dirtyMask0 = 0x3fu;
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // here does not touch dirtyMask0.
                    switch (r.Name)
                    {
                        case "appType":
                            this.appType = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "genNum":
                            // If the text is not a valid UInt32, e.g. "abc" or "4294967296",
                            // XmlConvert throws. The catch then stores the raw text in
                            // xtraProperty under the converted name and leaves genNum unchanged.
                            this.genNum = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "needRecovery":
                            this.needRecovery = r.Value;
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

                        default:
                            // Unrecognised attributes are kept under the key that
                            // CoreUtils.FirstCharUpper returns for their name. WriteXml passes
                            // keys back through FirstCharLower to write them out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Consumes content up to this element's end tag. Each nested element is
                // instantiated by tag name through ClassFactory, added to child, and then asked to
                // load itself from the same reader with the same handle.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses "policyPolicyScopeCont" as the element tag.
            this.WriteXml(w, "policyPolicyScopeCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under WriteXmlOption.Dirty, an object for which IsDirty() is false produces no
            // element, and its children are skipped as well. Any other option always writes the
            // element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // A mask-guarded attribute is written unless the option is Dirty and its bit is
                // clear. For example, a Dirty write with 0x10 set and 0x20 clear includes appType
                // but omits childAction.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10ul) != 0L)))
                {
                    w.WriteAttributeString("appType", this.appType);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20ul) != 0L)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1ul) != 0L)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // genNum is emitted only under WriteXmlOption.All, whatever the mask holds.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("genNum", XmlConvert.ToString(this.genNum));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("needRecovery", this.needRecovery);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2ul) != 0L)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4ul) != 0L)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Bit 0x8 governs all extra attributes collected by LoadFromXml as one group.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8ul) != 0L)))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // childWriteXml is given the same option, after all of this element's attributes
                // are written.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
