/*
 * Models an iSCSI vNIC configuration object that can be written to and loaded from XML, and tracks
 * which writable attributes were changed in a bit mask. Each public setter ORs its own bit into
 * dirtyMask0. WriteXml with WriteXmlOption.Dirty uses that mask to emit only the changed
 * attributes, while other options emit every mask-gated one. LoadFromXml fills the fields straight
 * from element attributes, so parsing sets no dirty bits, and it turns nested elements into child
 * objects built through ClassFactory. The static constructor builds the property and class
 * metadata once, before the type is first used.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
   /// <summary>
   /// Holds settable pool and adaptor profile names alongside read-only oper counterparts, which
   /// only LoadFromXml assigns.
   /// </summary>
   public class VnicIScsiConfig : FenvezoManagedObject
   {
        /// <summary>
        /// These are the two values IpPoolTypeMeta lists for IpPoolType; the setter itself does not
        /// check them, so any string can be stored and written.
        /// </summary>
        public const string IP_POOL_TYPE_SPECIFIC = "specific";
        public const string IP_POOL_TYPE_TARGET = "target";


        /// <summary>
        /// Bits 4 to 9 of dirtyMask0, one per settable attribute. WriteXml tests bits 0 to 3
        /// directly for dn, rn, status and the extra attributes, so those low positions stay free
        /// here.
        /// </summary>
        private const uint FLD_MASK0_ADAPTORPROFILENAME = 1u << 4;
        private const uint FLD_MASK0_CHILDACTION = 1u << 5;
        private const uint FLD_MASK0_IPPOOLNAME = 1u << 6;
        private const uint FLD_MASK0_IPPOOLNAMEFABRICB = 1u << 7;
        private const uint FLD_MASK0_IPPOOLTYPE = 1u << 8;
        private const uint FLD_MASK0_IQNPOOLNAME = 1u << 9;

        /// <summary>
        /// Every bit this class knows: 0xF for the four low bits plus 16+32+64+128+256+512, giving
        /// 0x3FF (1023).
        /// </summary>
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_ADAPTORPROFILENAME | FLD_MASK0_CHILDACTION | FLD_MASK0_IPPOOLNAME | FLD_MASK0_IPPOOLNAMEFABRICB | FLD_MASK0_IPPOOLTYPE | FLD_MASK0_IQNPOOLNAME;

        /// <summary>
        /// Assigned only in the static constructor, which runs before any of these fields can be
        /// read.
        /// </summary>
        public static readonly UcsPropertyMeta AdaptorProfileNameMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IpPoolNameMeta;
        public static readonly UcsPropertyMeta IpPoolNameFabricBMeta;
        public static readonly UcsPropertyMeta IpPoolTypeMeta;
        public static readonly UcsPropertyMeta IqnPoolNameMeta;
        public static readonly UcsPropertyMeta OperAdaptorProfileNameMeta;
        public static readonly UcsPropertyMeta OperIpPoolNameMeta;
        public static readonly UcsPropertyMeta OperIpPoolNameFabricBMeta;
        public static readonly UcsPropertyMeta OperIqnPoolNameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The same six privilege names are passed again, as a separate literal array, to the Meta
        /// built in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ls-config","ls-server","ls-server-policy","ls-storage","ls-storage-policy"};

        /// <summary>
        /// Replaces the mask with FLD_MASK0 rather than ORing into it. Afterwards every attribute
        /// gated by a mask bit, dn and rn included, is written even under WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Backing fields. The oper ones and sacl have no setter, so within this class only
        /// LoadFromXml assigns them.
        /// </summary>
        private string adaptorProfileName;
        private string childAction;
        private string ipPoolName;
        private string ipPoolNameFabricB;
        private string ipPoolType;
        private string iqnPoolName;
        private string operAdaptorProfileName;
        private string operIpPoolName;
        private string operIpPoolNameFabricB;
        private string operIqnPoolName;
        private string sacl;
        /// <summary>
        /// The setter marks the bit even when the new value equals the old one, so assigning an
        /// unchanged value still causes it to be sent in a dirty write.
        /// </summary>
        public string AdaptorProfileName
        {
            get
            {
                return this.adaptorProfileName;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_ADAPTORPROFILENAME;
                this.adaptorProfileName = value;
            }
        }

        /// <summary>
        /// Settable only from derived types or the same assembly, yet still tracked by bit 5 and
        /// written like the public attributes.
        /// </summary>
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

        public string IpPoolName
        {
            get
            {
                return this.ipPoolName;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_IPPOOLNAME;
                this.ipPoolName = value;
            }
        }

        public string IpPoolNameFabricB
        {
            get
            {
                return this.ipPoolNameFabricB;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_IPPOOLNAMEFABRICB;
                this.ipPoolNameFabricB = value;
            }
        }

        public string IpPoolType
        {
            get
            {
                return this.ipPoolType;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_IPPOOLTYPE;
                this.ipPoolType = value;
            }
        }

        public string IqnPoolName
        {
            get
            {
                return this.iqnPoolName;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_IQNPOOLNAME;
                this.iqnPoolName = value;
            }
        }

        /// <summary>
        /// Read-only mirror filled by LoadFromXml; WriteXml emits it only when option is
        /// WriteXmlOption.All, never in a dirty write.
        /// </summary>
        public string OperAdaptorProfileName
        {
            get
            {
                return this.operAdaptorProfileName;
            }

        }

        public string OperIpPoolName
        {
            get
            {
                return this.operIpPoolName;
            }

        }

        public string OperIpPoolNameFabricB
        {
            get
            {
                return this.operIpPoolNameFabricB;
            }

        }

        public string OperIqnPoolName
        {
            get
            {
                return this.operIqnPoolName;
            }

        }

        /// <summary>
        /// Set only from parsed XML and written only under WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }


        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase, before anything
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }


        /// <summary>
        /// Uses vnicIScsiConfig as the element name, the same XML tag registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicIScsiConfig", option);
        }


        /// <summary>
        /// Writes one element whose attributes depend on option. Dirty writes only attributes whose
        /// bit is set, All writes every attribute including the read-only ones, and any other
        /// option writes the mask-gated ones but skips the oper values and sacl. For example,
        /// starting from a zero mask, setting only IqnPoolName gives 0x200, and a dirty write then
        /// emits iqnPoolName as its only attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false, the method returns before opening any element, so an
            // unchanged object contributes nothing, not even an empty tag or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADAPTORPROFILENAME) != 0)
                w.WriteAttributeString("adaptorProfileName", adaptorProfileName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            // Bit 0 of the mask gates dn; bits 1 and 2 further down gate rn and status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
                w.WriteAttributeString("dn", dn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPPOOLNAME) != 0)
                w.WriteAttributeString("ipPoolName", ipPoolName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPPOOLNAMEFABRICB) != 0)
                w.WriteAttributeString("ipPoolNameFabricB", ipPoolNameFabricB);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPPOOLTYPE) != 0)
                w.WriteAttributeString("ipPoolType", ipPoolType);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IQNPOOLNAME) != 0)
                w.WriteAttributeString("iqnPoolName", iqnPoolName);

            // Oper values have no mask bit, so they are written only under All and left out of
            // every other option.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operAdaptorProfileName", operAdaptorProfileName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operIpPoolName", operIpPoolName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operIpPoolNameFabricB", operIpPoolNameFabricB);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operIqnPoolName", operIqnPoolName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
                w.WriteAttributeString("status", status);

            // Bit 3 gates the whole set of extra attributes at once. LoadFromXml stores each key
            // through CoreUtils.FirstCharUpper, and here each key goes through
            // CoreUtils.FirstCharLower before being written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (var key in xtraProperty.Keys)
                {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }

            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless that element is
        /// empty, reads child elements until its end tag. The handle is recorded first and is
        /// passed down to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to attributes, because XmlReader.IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Fields are set directly rather than through the setters, so parsing adds no bits to
            // dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adaptorProfileName":
                            this.adaptorProfileName = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ipPoolName":
                            this.ipPoolName = r.Value;
                            break;
                        case "ipPoolNameFabricB":
                            this.ipPoolNameFabricB = r.Value;
                            break;
                        case "ipPoolType":
                            this.ipPoolType = r.Value;
                            break;
                        case "iqnPoolName":
                            this.iqnPoolName = r.Value;
                            break;
                        case "operAdaptorProfileName":
                            this.operAdaptorProfileName = r.Value;
                            break;
                        case "operIpPoolName":
                            this.operIpPoolName = r.Value;
                            break;
                        case "operIpPoolNameFabricB":
                            this.operIpPoolNameFabricB = r.Value;
                            break;
                        case "operIqnPoolName":
                            this.operIqnPoolName = r.Value;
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

                        // Unknown attribute names are kept in xtraProperty under
                        // CoreUtils.FirstCharUpper of the name, so that WriteXml can emit them
                        // again.
                        default:
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                         // Any exception raised while handling an attribute falls back to storing
                         // the raw value as an extra property, instead of aborting the load.
                         xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                    
                }
            }

            // A self-closing element has no content; reading on would treat following sibling
            // elements as children of this one.
            if (empty) return;

            // Stops at the first end tag reached at this level. This works because a nested load
            // of the same shape leaves the reader on its own end tag, so the end tag met here is
            // this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;


                 if (r.NodeType == XmlNodeType.Element)
                 {
                     // The element name picks the concrete type through ClassFactory. The child is
                     // added to the list before it loads its own attributes and children.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child);
                     child.LoadFromXml(r, handle);
                 }
            }


        }

        /// <summary>
        /// Always returns the fixed rn "iscsi-vnic", the same text registered as the rn in Meta.
        /// </summary>
        public static string MakeRn()
        {
             return
                "iscsi-vnic";
        }
        public VnicIScsiConfig()
        {
        }
        /// <summary>
        /// Builds the metadata once per type. The arguments visible here include the attribute
        /// name, the .NET type, an access kind, a pattern string and an array of permitted values.
        /// </summary>
        static VnicIScsiConfig()
        {
            // The pattern admits 0 to 16 characters drawn from hyphen, dot, colon, underscore,
            // letters and digits.
            AdaptorProfileNameMeta = new UcsPropertyMeta("AdaptorProfileName", "adaptorProfileName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            IpPoolNameMeta = new UcsPropertyMeta("IpPoolName", "ipPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            IpPoolNameFabricBMeta = new UcsPropertyMeta("IpPoolNameFabricB", "ipPoolNameFabricB", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // Lists the two IP_POOL_TYPE constants as the permitted values; the IpPoolType setter
            // does not consult this list.
            IpPoolTypeMeta = new UcsPropertyMeta("IpPoolType", "ipPoolType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {IP_POOL_TYPE_SPECIFIC, IP_POOL_TYPE_TARGET}, new string[] {"0-4294967295"});

            IqnPoolNameMeta = new UcsPropertyMeta("IqnPoolName", "iqnPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            OperAdaptorProfileNameMeta = new UcsPropertyMeta("OperAdaptorProfileName", "operAdaptorProfileName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            OperIpPoolNameMeta = new UcsPropertyMeta("OperIpPoolName", "operIpPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            OperIpPoolNameFabricBMeta = new UcsPropertyMeta("OperIpPoolNameFabricB", "operIpPoolNameFabricB", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            OperIqnPoolNameMeta = new UcsPropertyMeta("OperIqnPoolName", "operIqnPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_IPPOOLTYPE, null, new string[] {}, new string[] {"0-4294967295"});

            // Matches a comma-separated list of up to five tokens from none, del, mod, addchild
            // and cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Matches up to four of removed, created, modified or deleted, separated by commas,
            // for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Registers the class under the XML tag vnicIScsiConfig and rn iscsi-vnic. It has
            // thirteen property entries, the same six privileges as AccessPrivilege, and FaultInst
            // as the other listed class name.
            Meta = new UcsMoMeta("VnicIScsiConfig", "vnicIScsiConfig", "iscsi-vnic", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new string[] {"FaultInst"}, new string[] {"admin","ls-config","ls-server","ls-server-policy","ls-storage","ls-storage-policy"}, new UcsPropertyMeta[]{AdaptorProfileNameMeta,DnMeta,IpPoolNameMeta,IpPoolNameFabricBMeta,IpPoolTypeMeta,IqnPoolNameMeta,OperAdaptorProfileNameMeta,OperIpPoolNameMeta,OperIpPoolNameFabricBMeta,OperIqnPoolNameMeta,RnMeta,SaclMeta,StatusMeta});
        }
   }
}
