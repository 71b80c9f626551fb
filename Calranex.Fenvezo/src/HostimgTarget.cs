/*
 * Models one host image target as a managed object that round-trips through XML. Static property
 * metadata describes its attributes, and each setter records a change in the dirty bitmask.
 * WriteXml emits either all attributes or only the changed ones, and LoadFromXml fills the fields
 * and builds child objects from nested elements. LoadFromXml assigns fields directly, so loaded
 * values are not flagged and are left out of a Dirty-mode write until a setter or MarkDirty marks
 * them. MakeRn builds the relative name in the same shape as the naming pattern in Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System;
    using System.Xml;

    public class HostimgTarget : FenvezoManagedObject
    {
        /// <summary>
        /// Listed in OrderMeta as the only allowed constant for Order.
        /// </summary>
        public const string ORDER_UNSPECIFIED = "unspecified";
        /// <summary>
        /// The five TYPE_ values match the allowed list passed to TypeMeta.
        /// </summary>
        public const string TYPE_COMPLETE = "complete";
        public const string TYPE_FILE_SYSTEM = "file-system";
        public const string TYPE_GPXE_SCRIPT = "gpxe-script";
        public const string TYPE_KERNEL = "kernel";
        public const string TYPE_MODULE = "module";

        #region Static FLD Masks
        /// <summary>
        /// Each mask is one bit in dirtyMask0 and is set by the matching setter. Bits 0x1 to 0x8
        /// have no named constant and are tested directly in WriteXml for dn, rn, status and extra
        /// properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x00000010u;
        const uint FLD_MASK0_NAME = 0x00000020u;
        const uint FLD_MASK0_ORDER = 0x00000040u;
        const uint FLD_MASK0_TYPE = 0x00000080u;
        const uint FLD_MASK0_URI = 0x00000100u;

        /// <summary>
        /// Union of every dirty bit used here: the five named masks give 0x1F0 and the four low
        /// bits 0x1, 0x2, 0x4 and 0x8 give 0x00F, so 0x1F0 | 0x00F = 0x1FF.
        /// </summary>
        const uint FLD_MASK0 = 0x000001FFu;
        #endregion

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_URI, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name must be 1 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore, e.g. node-01.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { ORDER_UNSPECIFIED }, new string[] { "0-65535" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_URI, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is a comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "complete", "file-system", "gpxe-script", "kernel", "module" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta UriMeta = new UcsPropertyMeta("Uri", "uri", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// MakeRn reproduces the naming pattern target-[Type]-comp-[Name], and the privilege list
        /// here is the same as AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HostimgTarget", "hostimgTarget", "target-[Type]-comp-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, UriMeta });
        /// <summary>
        /// Sets every dirty bit, so a Dirty-mode write emits all gated attributes; sacl is still
        /// left out.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Each setter ORs its bit into dirtyMask0 before storing, so assigning an unchanged value
        /// still marks the field dirty.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
        public string Name { get { return this.name; } set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
        public string Order { get { return this.order; } set { dirtyMask0 |= FLD_MASK0_ORDER; this.order = value; } }
        /// <summary>
        /// Read-only, because sacl is filled only by LoadFromXml and never flagged dirty.
        /// </summary>
        public string Sacl { get { return this.sacl; } }
        public string Type { get { return this.type; } set { dirtyMask0 |= FLD_MASK0_TYPE; this.type = value; } }
        public string Uri { get { return this.uri; } set { dirtyMask0 |= FLD_MASK0_URI; this.uri = value; } }
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server"};
        private string childAction;
        private string name;
        private string order;
        private string sacl;
        private string type;
        private string uri;

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "hostimgTarget", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written in every mode other than Dirty, and in Dirty mode only
            // when its bit is set. For example, after Name = "a" only the name bit 0x20 passes
            // among the named masks.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000001u))) w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME))) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ORDER))) w.WriteAttributeString("order", this.order);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000002u))) w.WriteAttributeString("rn", this.rn);
            // sacl has no dirty bit and is written only for Defaults.
            if (option == WriteXmlOption.Defaults) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000004u))) w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TYPE))) w.WriteAttributeString("type", this.type);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_URI))) w.WriteAttributeString("uri", this.uri);
            // One bit gates all extra properties together; their keys were stored with the first
            // letter upper-cased and are lowered back here.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000008u)))
            {
                foreach (var e in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
            }
            // Children are written inside this element after all attributes, since attributes must
            // come before child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 untouched.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; break;
                        case "dn":
                            this.dn = r.Value; break;
                        case "name":
                            this.name = r.Value; break;
                        case "order":
                            this.order = r.Value; break;
                        case "rn":
                            this.rn = r.Value; break;
                        case "sacl":
                            this.sacl = r.Value; break;
                        case "status":
                            this.status = r.Value; break;
                        case "type":
                            this.type = r.Value; break;
                        case "uri":
                            this.uri = r.Value; break;
                        default:
                            // Unknown attributes are kept with the first letter upper-cased so
                            // WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, its raw value is still kept as an extra
                    // property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (emptyElement) return;
            while (r.Read())
            {
                // The first end element reached at this level is this object's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                // Each nested element becomes a child object chosen by element name, which then
                // reads its own subtree from the same reader.
                var child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, type kernel and name img1 give target-kernel-comp-img1; a null argument
        /// becomes an empty segment.
        /// </summary>
        public static string MakeRn(string type,string name)
        {
            string rn = $"target-{type}-comp-{name}";
            return rn;
        }
    }
}
