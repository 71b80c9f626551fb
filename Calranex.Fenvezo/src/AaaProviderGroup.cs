/*
 * Models a provider-group managed object that keeps a bitmask of changed fields, writes itself to
 * an XML element and rebuilds itself and its child objects from XML. The setters for ChildAction,
 * Descr and Name set bits in dirtyMask0. WriteXml with DirtyOnly checks those bits, and bits 0 to
 * 3 for dn, rn, status and extra properties, to decide which attributes to emit. LoadFromXml
 * assigns fields directly, so loaded values leave the mask untouched. It hands each nested element
 * to ClassFactory and the new object's own loader. The static constructor builds the property and
 * class metadata once, before any use of the type.
 */
namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;
    ///<summary>
    ///<para>This is AaaProviderGroup class.</para>
    ///<para>The provider group is a collection of identity sources that are used to create a ISI template.</para>
    ///</summary>
    ///<remarks>
    ///<para>When this MO is created, the following properties are required.</para>
    ///<para>- Name</para>
    ///<para>When this MO is created, the following properties can optionally be set.</para>
    ///<para>- Descr</para>
    ///</remarks>
    public class AaaProviderGroup : FenvezoManagedObject
    {
        // This represents the state of the configuration.
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        /// <summary>
        /// The two allowed ConfigState values are also passed as the permitted value list in
        /// ConfigStateMeta.
        /// </summary>
        public const string CONFIG_STATE_OK = "ok";
        /// <summary>
        /// Filled by the static constructor with the same privileges given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Bits 4 to 6 belong to this class's writable fields. WriteXml tests bits 0 to 3 directly
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_DESCR = 1U << 5;
        private const uint FLD_MASK0_NAME = 1U << 6;
        /// <summary>
        /// 0x7F is binary 1111111, which covers bits 0 through 6.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007FU;
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all seven bits end up set whatever was set before, and
            // every mask-gated attribute passes its check in a DirtyOnly write.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// configState, sacl and size have no setters, so only LoadFromXml fills them.
        /// </summary>
        private string childAction;
        private string configState;
        private string descr;
        private string name;
        private string sacl;
        private uint size;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit only changes DirtyOnly output, because other write options ignore the
                // mask.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        /// <summary>
        /// This represents state of the configuration. 
        ///   Possible values:
        ///     * NOT_APPLIED - not-applied
        ///     * OK - ok
        /// </summary>
        public string ConfigState
        {
            get
            {
                return configState;
            }
        }
        /// <summary>
        /// User annotations of the object. 
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        /// <summary>
        /// The name of the provider group object. 
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// A system defined field that lists the permissions for the managed object. 
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        /// <summary>
        /// State of the config in MO. 
        /// </summary>
        public uint Size
        {
            get
            {
                return size;
            }
        }
        /// <summary>
        /// Add an MO to its child collection, etc. E.g. add a port to a switch
        /// </summary>
        /// <param name="mo">child class object</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // An object that is not a UcsBase makes the explicit cast throw InvalidCastException
            // before anything is added.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Supplies the element name used whenever no name is given.
            WriteXml(w, "aaaProviderGroup", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object under DirtyOnly writes nothing at all, not even an empty element.
            if ((WriteXmlOption.DirtyOnly == option) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each mask-gated attribute is written unless the option is DirtyOnly and its bit is
            // clear. For example, with only bit 5 set, a DirtyOnly write carries descr and no
            // other gated attribute.
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Read-only attributes such as configState, sacl and size are written only under
            // Default. Any other option omits them whatever the mask holds.
            if (WriteXmlOption.Default == option)
            {
                w.WriteAttributeString("configState", configState);
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & (1U << 0)) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & (1U << 1)) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (WriteXmlOption.Default == option)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (WriteXmlOption.Default == option)
            {
                // XmlConvert gives culture-independent text, so 42 is written as "42".
                w.WriteAttributeString("size", XmlConvert.ToString(size));
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & (1U << 2)) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((WriteXmlOption.DirtyOnly != option) || ((dirtyMask0 & (1U << 3)) != 0))
            {
                // Extra properties are stored with an upper-case first letter and written back
                // with a lower-case one. For example, "fooBar" is loaded as "FooBar" and written
                // as "fooBar".
                foreach (string attrib in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attrib), xtraProperty[attrib]);
                }
            }
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configState":
                            configState = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "size":
                            // A value that is not numeric or does not fit in a uint throws here.
                            // The catch below then keeps the raw text under the key "Size" and
                            // leaves size unchanged.
                            size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any attribute without its own field is kept under its name with the
                            // first letter made upper case.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
		    {
                    // Reached when any assignment above throws, so the attribute still survives as
                    // an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
		    }
            }
            // An empty element has no subtree. Reading on would consume the nodes that follow it.
            if (isEmptyElt)
            {
                return;
            }
            // Loop thru subtree
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's own. That holds when each
                // child's load stops at its own end tag, as this method does.
                if (XmlNodeType.EndElement == r.NodeType)
                    return;
                // Child node
                if (XmlNodeType.Element == r.NodeType)
                {
                    // The element name alone selects the class to create. The object is added to
                    // the child collection before its attributes are read.
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // The same handle is passed down, so the whole loaded tree shares it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn(string name)
        {
            // MakeRn("ldap") returns "providergroup-ldap", which fits the "providergroup-[Name]"
            // pattern given to Meta.
            return "providergroup-" + name;
        }
        /// <summary>
        /// Meta must be built after the property metadata, because its constructor takes them as an
        /// array.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta ConfigStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        static AaaProviderGroup()
        {
            // ConfigState is read-only, and its permitted values are the two constants declared
            // above.
            ConfigStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK }, new string[] { "0-4294967295" });
            // Descr is read-write, and its pattern allows up to 256 characters from the listed
            // punctuation, letters and digits.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name is the only property with Naming access, which matches the [Name] slot in the
            // rn pattern.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 1, 0x0000007FU, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // The Sacl pattern accepts a comma-separated list of at most five of none, del, mod,
            // addchild and cascade.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            SizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Status is read-write, and its pattern accepts a comma-separated list of at most four
            // of removed, created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Records the XML name, the rn pattern, the allowed child classes AaaProviderRef and
            // FaultInst, the privileges aaa and admin, and all eight property metadata objects.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("AaaProviderGroup", "aaaProviderGroup", "providergroup-[Name]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[] { "AaaProviderRef", "FaultInst" }, new string[] { "aaa", "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { ConfigStateMeta, DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });
            // Repeats the privileges given to Meta, so code that reads AccessPrivilege sees the
            // same list.
            AccessPrivilege = new string[] {
                    "aaa", 
                    "admin"
                };
        }
    }
}
