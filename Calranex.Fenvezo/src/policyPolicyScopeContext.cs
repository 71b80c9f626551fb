/*
 * Models a managed object whose relative name is "context-" plus its Name. Its metadata places it
 * under PolicyPolicyScope, and PolicyPolicyScopeCont names it as its configuration parent. Setters
 * mark bits in dirtyMask0. LoadFromXml fills fields and children straight from XML without marking
 * them. WriteXml emits the full attribute set or, under WriteXmlOption.Dirty, only the flagged
 * attributes, then the children. The bits for dn, rn, status and extra properties match the
 * sibling class, with childAction, context and name at 0x10, 0x20 and 0x40.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class PolicyPolicyScopeContext : FenvezoManagedObject
    {
        /// <summary>
        /// Union of all seven dirty bits. MarkDirty copies this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_CONTEXT = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        public static readonly UcsPropertyMeta ContextMeta;
        public static string[] AccessPrivilege = new string[] { "admin" };
        private string childAction;
        private string context;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        private string name;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;

        static PolicyPolicyScopeContext()
        {
            string[] names = new string[] { "0-4294967295" };
            // Context is CreateOnly with bounds 0 and 0x100 (256). Name, the naming attribute, is
            // bounded 1 to 510.
            UcsPropertyMeta property1 = new UcsPropertyMeta("Context", "context", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, 0, 0x100, null, new string[0], names);
            ContextMeta = property1;
            string[] strArray2 = new string[] { "0-4294967295" };
            UcsPropertyMeta property2 = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], strArray2);
            DnMeta = property2;
            string[] strArray3 = new string[] { "0-4294967295" };
            UcsPropertyMeta property3 = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[0], strArray3);
            NameMeta = property3;
            string[] strArray4 = new string[] { "0-4294967295" };
            UcsPropertyMeta property4 = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], strArray4);
            RnMeta = property4;
            string[] strArray5 = new string[] { "0-4294967295" };
            // Sacl dates from Version302a and takes up to five comma-joined tokens from none, del,
            // mod, addchild and cascade.
            UcsPropertyMeta property5 = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], strArray5);
            SaclMeta = property5;
            string[] strArray6 = new string[] { "0-4294967295" };
            // Status accepts up to four comma-joined states, e.g. "modified,deleted".
            UcsPropertyMeta property6 = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], strArray6);
            StatusMeta = property6;
            string[] configParents = new string[] { "PolicyPolicyScope" };
            string[] strArray7 = new string[1];
            strArray7[0] = "admin";
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { ContextMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta };
            // The rn pattern "context-[Name]" matches MakeRn, and PolicyPolicyScope is the sole
            // configuration parent.
            UcsMoMeta id = new UcsMoMeta("PolicyPolicyScopeContext", "policyPolicyScopeContext", "context-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, configParents, strArray7, propertyMetas);
            Meta = id;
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

        public string Context
        {
            get
            {
                return this.context;
            }
            set
            {
                // Sets bit 0x20, so a Dirty-mode write includes context.
                this.dirtyMask0 |= FLD_MASK0_CONTEXT;
                this.context = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Flags name for writing. This setter does not update rn, which keeps whatever
                // value it already had.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Sacl has no setter. It is filled by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public static string MakeRn(string name)
        {
            // E.g. name "ops" gives "context-ops".
            return string.Format("context-{0}", name);
        }

        public override void MarkDirty()
        {
            // Sets every bit, so all mask-guarded attributes pass their tests on the next
            // Dirty-mode write.
            this.dirtyMask0 = 0x7fu;
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute
            // node, and IsEmptyElement would no longer describe the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes go straight to fields, bypassing the setters, so this
                    // method adds no dirty bits.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "context":
                            this.context = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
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
                            // CoreUtils.FirstCharUpper produces. WriteXml writes them back through
                            // FirstCharLower when bit 0x8 is set or the option is not Dirty.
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
                // Stops at this element's end tag. Each nested element becomes an object chosen by
                // tag name through ClassFactory, is added to child, and then loads itself with the
                // same handle.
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
            this.WriteXml(w, "policyPolicyScopeContext", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode nothing is written, not even the children, unless IsDirty() returns
            // true.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10ul) != 0L)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20ul) != 0L)))
                {
                    w.WriteAttributeString("context", this.context);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1ul) != 0L)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // name uses bit 0x40, the one bit beyond the sibling class's six, which is why
                // FLD_MASK0 here is 0x7f.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40ul) != 0L)))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2ul) != 0L)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // sacl appears only in full writes, regardless of the dirty bits.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4ul) != 0L)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Extra attributes from LoadFromXml are emitted together under bit 0x8.
                if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8ul) != 0L)) || ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8ul) != 0L)))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // childWriteXml receives the same option and runs after all attributes, so child
                // elements follow them inside this element.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
