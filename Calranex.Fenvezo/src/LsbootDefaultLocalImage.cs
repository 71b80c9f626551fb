/*
 * Keeps the state of one lsbootDefaultLocalImage XML element and converts it to and from XML.
 * Static metadata describes each property, its access mode and its allowed values, and the
 * instance fields hold the values parsed from attributes. The setters of writable properties set
 * bits in the inherited dirtyMask0, so WriteXml with the Dirty option can emit only the changed
 * attributes. LoadFromXml fills the fields directly and never touches the mask. Attributes that
 * match no field are kept in xtraProperty and written back, and nested elements are built through
 * ClassFactory and stored in child.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class LsbootDefaultLocalImage : FenvezoManagedObject
    {
    
        /// <summary>
        /// Allowed values of the read-only type attribute. TypeMeta lists the same eight strings,
        /// and TYPE_LOCAL_ANY is also the string MakeRn returns.
        /// </summary>
        public const string TYPE_EMBEDDED_LOCAL_JBOD = "embedded-local-jbod";
        public const string TYPE_EMBEDDED_LOCAL_LUN = "embedded-local-lun";
        public const string TYPE_LOCAL_ANY = "local-any";
        public const string TYPE_LOCAL_JBOD = "local-jbod";
        public const string TYPE_LOCAL_LUN = "local-lun";
        public const string TYPE_SD_CARD = "sd-card";
        public const string TYPE_USB_EXTERN = "usb-extern";
        public const string TYPE_USB_INTERN = "usb-intern";
        private string childAction;
        /// <summary>
        /// Stored as a ushort. OrderMeta declares the range 1-16, but neither the setter nor
        /// LoadFromXml checks it. A value such as "70000" or "abc" makes XmlConvert.ToUInt16 throw,
        /// so the raw text goes to xtraProperty under "Order" and order keeps its previous value.
        /// </summary>
        private ushort order;
        /// <summary>
        /// Read-only value that only LoadFromXml sets and only the All option writes out.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string type;
    
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-16"});
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern admits up to five comma-joined tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod,cascade". It also admits the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same shape as the sacl pattern, but limited to four tokens from removed, created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"embedded-local-jbod", "embedded-local-lun", "local-any", "local-jbod", "local-lun", "sd-card", "usb-extern", "usb-intern"}, new string[]{"0-4294967295"});
    
        /// <summary>
        /// Binds the class to the XML name lsbootDefaultLocalImage, to the string "local-any" that
        /// MakeRn also returns, to eight privileges and to seven property descriptors. childAction
        /// has no descriptor in this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootDefaultLocalImage", "lsbootDefaultLocalImage", "local-any", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"}, new UcsPropertyMeta[]{DnMeta, OrderMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta
            });
    
        /// <summary>
        /// Repeats, as a separately reachable array, the same eight privilege names passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"};
        /// <summary>
        /// Each mask-gated group owns one bit of dirtyMask0. WriteXml tests 0x1 for dn, 0x2 for rn,
        /// 0x4 for status and 0x8 for extra attributes. FLD_MASK0 (0x3F) is the union of those four
        /// bits and the two named here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00010u;
        private const uint FLD_MASK0_ORDER = 0x00020u;
        private const uint FLD_MASK0 = 0x0003Fu;
    
        /// <summary>
        /// Assigns the mask instead of OR-ing into it. After this call a Dirty write emits
        /// childAction, dn, order, rn, status and every extra attribute, but still not propAcl,
        /// sacl or type, which only the All option writes.
        /// </summary>
        public override void MarkDirty()
        {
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
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
    
        /// <summary>
        /// Setting Order to 3 ORs 0x20 into dirtyMask0, so a later Dirty write includes order="3"
        /// as long as IsDirty reports true.
        /// </summary>
        public ushort Order
        {
            get
            {
                return order;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }
        }
    
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }
    
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    
        public string Type
        {
            get
            {
                return type;
            }
        }
    
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. There is
        /// no duplicate check, and the object joins the child list that WriteXml hands to
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootDefaultLocalImage", option);
        }
    
        /// <summary>
        /// Under Dirty the whole element, children included, is skipped when IsDirty reports false.
        /// Otherwise writable attributes appear under every option except Dirty, or under Dirty
        /// when their mask bit is set. The read-only propAcl, sacl and type attributes appear only
        /// under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00001u) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ORDER) != 0)))
            {
                // XmlConvert writes culture-invariant digits, so an order of 12 becomes "12"
                // whatever the current locale.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00002u) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00004u) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // Keys were stored with an upper-case first letter on load, so lowering it restores
            // the name: an unknown attribute "fooBar" is kept as "FooBar" and written back as
            // "fooBar".
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00008u) != 0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Runs before WriteEndElement so that nested elements are written inside this one.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute, where this property reports
            // false.
            var inIsEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Known attributes are stored without touching dirtyMask0, so a freshly loaded object
            // carries no dirty bits from this method. Unknown names go straight to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "childAction":
                        try
                        {
                            childAction = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "dn":
                        try
                        {
                            dn = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "order":
                        try
                        {
                            order = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "propAcl":
                        try
                        {
                            propAcl = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "rn":
                        try
                        {
                            rn = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "sacl":
                        try
                        {
                            sacl = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "status":
                        try
                        {
                            status = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "type":
                        try
                        {
                            type = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            // A self-closing element has no content. Returning here leaves the reader within this
            // element, so the caller's next Read moves past it.
            if (inIsEmpty)
            {
               return;
            }
            // Reading from an attribute position advances to the first node inside the element.
            if (!r.Read())
            {
                return;
            }
            // Walks the direct content until this element's end tag, skipping text, whitespace and
            // comments. The loop also stops if the input ends.
            while (true)
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                   break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                   if (!r.Read())
                   {
                      break;
                   }
                   continue;
                }
                // The tag name picks the class to build, and the same handle is passed down. After
                // the child loads, the Read below moves past its end tag or its self-closing tag,
                // on to the next sibling.
                UcsBase instance = ClassFactory.CreateObject(r.Name);
                child.Add(instance);
                instance.LoadFromXml(r, handle);
                if (!r.Read())
                {
                    break;
                }
            }
        }
    
        /// <summary>
        /// Takes no input because the relative name is fixed. It returns the same "local-any"
        /// string that Meta carries.
        /// </summary>
        public static string MakeRn()
        {
            return TYPE_LOCAL_ANY;
        }
    
    }
    
}
