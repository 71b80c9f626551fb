/*
 * Models one managed object whose main writable value is vpCoreMultiProcessing, and moves it to
 * and from XML. LoadFromXml copies an element's attributes into fields and builds child objects
 * recursively; WriteXml emits them again. Setters record each change as a bit in the inherited
 * dirtyMask0, so the DirtyOnly write mode can emit only changed attributes. Loading assigns fields
 * directly and sets no bits, so a freshly loaded object adds no attributes to a DirtyOnly write
 * until a setter or MarkDirty runs. The static constructor builds the property and class metadata
 * once, before the type is first used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfCoreMultiProcessing : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of supportedByDefault. They match the list given to
        /// SupportedByDefaultMeta in the static constructor.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Accepted values of vpCoreMultiProcessing, in the same set as VpCoreMultiProcessingMeta
        /// lists: "1" to "24", "all" and two platform values. The members are sorted as strings,
        /// which is why "10" comes before "2".
        /// </summary>
        public const string VP_CORE_MULTI_PROCESSING_1 = "1";
        public const string VP_CORE_MULTI_PROCESSING_10 = "10";
        public const string VP_CORE_MULTI_PROCESSING_11 = "11";
        public const string VP_CORE_MULTI_PROCESSING_12 = "12";
        public const string VP_CORE_MULTI_PROCESSING_13 = "13";
        public const string VP_CORE_MULTI_PROCESSING_14 = "14";
        public const string VP_CORE_MULTI_PROCESSING_15 = "15";
        public const string VP_CORE_MULTI_PROCESSING_16 = "16";
        public const string VP_CORE_MULTI_PROCESSING_17 = "17";
        public const string VP_CORE_MULTI_PROCESSING_18 = "18";
        public const string VP_CORE_MULTI_PROCESSING_19 = "19";
        public const string VP_CORE_MULTI_PROCESSING_2 = "2";
        public const string VP_CORE_MULTI_PROCESSING_20 = "20";
        public const string VP_CORE_MULTI_PROCESSING_21 = "21";
        public const string VP_CORE_MULTI_PROCESSING_22 = "22";
        public const string VP_CORE_MULTI_PROCESSING_23 = "23";
        public const string VP_CORE_MULTI_PROCESSING_24 = "24";
        public const string VP_CORE_MULTI_PROCESSING_3 = "3";
        public const string VP_CORE_MULTI_PROCESSING_4 = "4";
        public const string VP_CORE_MULTI_PROCESSING_5 = "5";
        public const string VP_CORE_MULTI_PROCESSING_6 = "6";
        public const string VP_CORE_MULTI_PROCESSING_7 = "7";
        public const string VP_CORE_MULTI_PROCESSING_8 = "8";
        public const string VP_CORE_MULTI_PROCESSING_9 = "9";
        public const string VP_CORE_MULTI_PROCESSING_ALL = "all";
        public const string VP_CORE_MULTI_PROCESSING_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CORE_MULTI_PROCESSING_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Union of every dirty bit the class uses, with 0x01 for dn, 0x02 for rn, 0x04 for status,
        /// 0x08 for extra properties, 0x10 for childAction and 0x20 for vpCoreMultiProcessing. The
        /// methods below repeat these values as literals, so a change to one bit must be made in
        /// both places.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        public static readonly UcsPropertyMeta DnMeta;
        private const uint FLD_MASK0_VPCOREMULTIPROCESSING = 0x20u;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpCoreMultiProcessingMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields that hold values read from XML. Of these, only childAction and
        /// vpCoreMultiProcessing can also be changed through a setter.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpCoreMultiProcessing;

        /// <summary>
        /// Same privilege list that the static constructor passes to Meta. The two must stay in
        /// step.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-server-policy",
            "pn-policy"
        };

        /// <summary>
        /// Sets all six dirty bits (0x3f), so the next DirtyOnly write emits every attribute that
        /// DirtyOnly can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x3f;

        }

        #region ManagedObject Members

        /// <summary>
        /// The setter sets bit 0x10, which makes a DirtyOnly write include childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter. The value comes only from LoadFromXml and is written only in
        /// Normal mode.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        public string VpCoreMultiProcessing
        {
            get
            {
                return this.vpCoreMultiProcessing;
            }

            // Sets bit 0x20 even when the new value equals the old one. For example, assigning
            // "all" marks the object dirty and adds vpCoreMultiProcessing="all" to a DirtyOnly
            // write. The value is not checked against the allowed list here.
            set
            {
                this.dirtyMask0 |= 0x20;
                this.vpCoreMultiProcessing = value;
            }
        }

        #endregion
        #region AbstractManagedObject Members

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "biosVfCoreMultiProcessing", option);
        }

        /// <summary>
        /// Emits one element named localName. There are three cases: Normal writes every attribute;
        /// DirtyOnly writes only the attributes whose dirty bit is set; any other option writes the
        /// settable attributes but skips propAcl, sacl and supportedByDefault.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A clean object in DirtyOnly mode writes nothing at all, so its children are skipped
            // as well.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Each block pairs one attribute with its dirty bit. For example, if only bit 0x20 is
            // set, DirtyOnly writes vpCoreMultiProcessing and no other attribute of this class.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x10) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // These read-only attributes have no dirty bit and appear only in Normal mode.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x20) != 0)
            {
                w.WriteAttributeString("vpCoreMultiProcessing", this.vpCoreMultiProcessing);
            }
            // Attributes that LoadFromXml did not recognise are written back under their original
            // lower-case-first names. One bit, 0x08, controls all of them.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x08) != 0)
            {
                var enumerator = this.xtraProperty.Keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(enumerator.Current), xtraProperty[enumerator.Current]);
                }
            }
            // Children are written inside this element, before the end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then its child elements up to the matching
        /// end tag. It leaves the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because once the reader is on
            // an attribute node it reports false.
            var isEmpty = r.IsEmptyElement;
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
                        // For example, propAcl="abc" or a value above ulong's range makes
                        // XmlConvert.ToUInt64 throw. The catch below then keeps the text as an
                        // extra property instead of failing the load.
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpCoreMultiProcessing":
                            this.vpCoreMultiProcessing = r.Value;
                            break;

                        // An unknown attribute is stored with its first letter upper-cased.
                        // WriteXml lower-cases it again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Stops at the first end tag. Because each child's LoadFromXml consumes its own
            // subtree, that end tag belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads, so it stays in the list even if its own
                    // load throws.
                    var obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }


        #endregion

        /// <summary>
        /// Gives the same relative name that Meta is built with.
        /// </summary>
        public static string MakeRn()
        {
            return "Core-MultiProcessing";
        }

        public BiosVfCoreMultiProcessing()
        {
        }
        #region MO Meta
        /// <summary>
        /// Meta is created last because its property array refers to the other metadata fields,
        /// which would still be null if it were built earlier.
        /// </summary>
        static BiosVfCoreMultiProcessing()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            


            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            // The pattern accepts up to five comma-separated tokens from none, del, mod, addchild
            // and cascade. For example, "del,mod" matches, and so does an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            // Status accepts up to four comma-separated tokens. For example, "created,modified"
            // matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "no", "yes"
            }
, 
                new string[] { "0-4294967295" }
                );
            

            // The allowed list mirrors the VP_CORE_MULTI_PROCESSING constants and must be updated
            // with them.
            VpCoreMultiProcessingMeta = new UcsPropertyMeta("VpCoreMultiProcessing", "vpCoreMultiProcessing", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { "1", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", @"2", "20", "21", "22", "23", "24", @"3", @"4", @"5", @"6", @"7", @"8", @"9", "all"
                        , "platform-default"
                        , "platform-recommended"
            }
, 
                new string[] { "0-4294967295" }
                );
            
            // Binds the class name, XML element name and relative name to the privilege list and
            // all seven property metadata entries.
            Meta = new UcsMoMeta("BiosVfCoreMultiProcessing", "biosVfCoreMultiProcessing", "Core-MultiProcessing", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { 
            "admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy",
            }, 
                new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpCoreMultiProcessingMeta, }
            );
        }
        #endregion
    }
}
