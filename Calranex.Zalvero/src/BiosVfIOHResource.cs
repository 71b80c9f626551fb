/*
 * Holds one BIOS setting for the split of IOH resources, along with its dn, rn and status, and
 * moves it to and from an XML element. The static constructor builds the property metadata once
 * and wraps it in Meta. Setting VpIOHResource or calling MarkDirty sets bits in the inherited
 * dirtyMask0. With DirtyOnly, WriteXml reads those bits to choose which attributes to emit.
 * LoadFromXml fills the fields straight from attributes without setting any bits, then builds one
 * child object per nested element and lets each child read its own subtree.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class BiosVfIOHResource : ZalveroManagedObject
    {
        /// <summary>
        /// The static constructor assigns this from BiosVfIOHResourceModular.Meta, so it holds that
        /// class's metadata and not an object built here.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Each of the five split values divides the same 64k total between IOH0 and IOH1, for
        /// example 24k + 40k or 56k + 8k. With platform-default, they form the value list passed to
        /// VpIOHResourceMeta.
        /// </summary>
        public const string VP_IOHRESOURCE_IOH0__24K_IOH1__40K = "IOH0 24k IOH1 40k";

        public const string VP_IOHRESOURCE_IOH0__32K_IOH1__32K = "IOH0 32k IOH1 32k";

        public const string VP_IOHRESOURCE_IOH0__40K_IOH1__24K = "IOH0 40k IOH1 24k";

        public const string VP_IOHRESOURCE_IOH0__48K_IOH1__16K = "IOH0 48k IOH1 16k";

        public const string VP_IOHRESOURCE_IOH0__56K_IOH1__8K = "IOH0 56k IOH1 8k";

        public const string VP_IOHRESOURCE_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Bit mask of VpIOHResource property.
        /// </summary>
        private const uint FLD_MASK0_VPIOHRESOURCE = ((uint)1 << 4);

        /// <summary>
        /// Bit mask to identify properties of managed objectthat are dirty.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_VPIOHRESOURCE | (uint)0x0f;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpIOHResourceMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Privileges required to access this managed object.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The property metadata is built before Meta because Meta's constructor takes all four of
        /// them in one array, in the order Dn, Rn, Status, VpIOHResource.
        /// </summary>
        static BiosVfIOHResource()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            // Status lists an empty string beside created, deleted, modified and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            VpIOHResourceMeta = new UcsPropertyMeta("VpIOHResource", "vpIOHResource", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_IOHRESOURCE_IOH0__24K_IOH1__40K, VP_IOHRESOURCE_IOH0__32K_IOH1__32K, VP_IOHRESOURCE_IOH0__40K_IOH1__24K, VP_IOHRESOURCE_IOH0__48K_IOH1__16K, VP_IOHRESOURCE_IOH0__56K_IOH1__8K, VP_IOHRESOURCE_PLATFORM_DEFAULT }, new string[] { "0-4294967295" });
            // The rn "ioh-resource" here matches what MakeRn returns, and "biosVfIOHResource"
            // matches WriteXml's default element name, so a rename must change all three together.
            Meta = new UcsMoMeta("BiosVfIOHResource", "biosVfIOHResource", "ioh-resource", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[0], new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIOHResourceMeta });
            ModularMeta = BiosVfIOHResourceModular.Meta;
            AccessPrivilege = new string[] { "admin" };
        }

        public override void MarkDirty()
        {
            // 0x0f covers dn (1), rn (2), status (4) and extra properties (8), and bit 4 (16)
            // covers vpIOHResource, so the mask becomes 31.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string vpIOHResource;

        public string VpIOHResource
        {
            get
            {
                return this.vpIOHResource;
            }
            set
            { 
                // Every assignment sets bit 16, even when the value is the same or null, so a
                // later DirtyOnly write includes vpIOHResource. LoadFromXml assigns the field
                // directly and so does not set this bit.
                this.dirtyMask0 |= FLD_MASK0_VPIOHRESOURCE;
                this.vpIOHResource = value;
            }
        }

        /// <summary>
        /// Used to add Managed Object as a child of any Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // LoadFromXml fills this same child list from nested elements.
            this.child.Add(mo);
        }

        ///<summary>
        /// returns the RN of the Managed obejct in string format.
        ///
        /// </summary>
        public static string MakeRn()
        {
            // The rn is a fixed string, so every instance has the same relative name.
            return "ioh-resource";
        }

        /// <summary>
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfIOHResource", option);
        }

        /// <summary>
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under DirtyOnly, an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return; ;
            }

            w.WriteStartElement(localName);
            // childAction is written only for All, and every other option leaves it out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under any option other than DirtyOnly the attribute is written whatever the mask
            // holds; under DirtyOnly only its own bit (1, 2 or 4) decides.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPIOHRESOURCE) != 0)
            {
                w.WriteAttributeString("vpIOHResource", this.vpIOHResource);
            }
            // Bit 8 gates all extra attributes as a group. Their keys were stored with an
            // uppercase first letter and are lowered again here, so "fooBar" is written back as
            // "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
	            	w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
	            }
            }            
            // Children are written inside this element, before its end tag.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Initialize Managed Object by loading XmlReader object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {         
            // Read node attribute value and initialize members.
            bool mEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // mEmpty is taken before this loop because XmlReader.IsEmptyElement is false while the
            // reader sits on an attribute. Without it, a self-closing element would fall into the
            // child loop below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go straight into fields. Any other attribute is kept in
                    // xtraProperty so WriteXml can emit it again.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "vpIOHResource":
                            this.vpIOHResource = r.Value;
                            continue;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, so no further reading is done.
            if(!mEmpty)
            {
                // Each child's LoadFromXml stops on that child's own end tag, so the next
                // EndElement seen here is the one closing this element. Text and other node types
                // are skipped.
                while(r.Read())
                {
                    if(r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child type is picked by element name. Without a handle, the ZalveroApi
                        // model is used.
                        UcsBase obj = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroApi);
                        // The child is added before it loads, so it stays in the list even if its
                        // loading throws partway.
                        child.Add(obj);
                        obj.LoadFromXml(r, handle);
                          continue;
                    }
                }
            }
        }
    }
}
