/*
 * Holds an adapter profile with an I/O retry timeout and a LUN queue depth, and moves it to and
 * from the XML element adaptorFcFnicProfile. Each setter sets a bit in the inherited dirtyMask0,
 * so WriteXml with the Dirty option emits only the attributes that changed. LoadFromXml assigns
 * the fields directly rather than through the setters, so loading sets no bits here. It sends
 * unknown or unparseable attributes to xtraProperty, then builds child objects through
 * ClassFactory until this element's end tag. The static constructor builds the property metadata,
 * including the allowed ranges and patterns.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class AdaptorFcFnicProfile : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested inline in WriteXml for dn, rn, status and the extra
        /// properties, and these three bits follow them, so FLD_MASK0 = 1+2+4+8+16+32+64 = 127
        /// covers all seven.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_IORETRYTIMEOUT = 32u;
        private const uint FLD_MASK0_LUNQUEUEDEPTH = 64u;
        private const uint FLD_MASK0 = 127u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IoRetryTimeoutMeta;
        public static readonly UcsPropertyMeta LunQueueDepthMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        private uint ioRetryTimeout;
        
        private uint lunQueueDepth;
        
        /// <summary>
        /// Has no setter and no dirty bit, so it is filled only by LoadFromXml and written only
        /// under WriteXmlOption.All.
        /// </summary>
        private string sacl;
        
        /// <summary>
        /// Lists the same privileges that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-config-policy",
                "ls-server-policy",
                "ls-storage"};
        
        public AdaptorFcFnicProfile()
        {
        }
        
        /// <summary>
        /// After this call, a Dirty write emits every attribute except sacl, which has no mask bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        public uint IoRetryTimeout
        {
            get
            {
                return this.ioRetryTimeout;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_IORETRYTIMEOUT);
                this.ioRetryTimeout = value;
            }
        }
        
        public uint LunQueueDepth
        {
            get
            {
                return this.lunQueueDepth;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_LUNQUEUEDEPTH);
                this.lunQueueDepth = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorFcFnicProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, not even an empty element, and its
            // children are skipped with it.
            if ((((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))) {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than Dirty writes the attribute whatever the mask holds.
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1u) != 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_IORETRYTIMEOUT) != 0)))) {
                // XmlConvert writes invariant-culture digits, which LoadFromXml's
                // XmlConvert.ToUInt32 reads back.
                w.WriteAttributeString("ioRetryTimeout", XmlConvert.ToString(this.ioRetryTimeout));
            }
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_LUNQUEUEDEPTH) != 0)))) {
                w.WriteAttributeString("lunQueueDepth", XmlConvert.ToString(this.lunQueueDepth));
            }
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2u) != 0)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4u) != 0)))) {
                w.WriteAttributeString("status", this.status);
            }
            // One bit covers all extra properties as a group. Keys are stored with their first
            // letter raised and lowered again here, so fooBar loads as FooBar and is written back
            // as fooBar.
            if ((((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0)))) {
                foreach (string s in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement is false once
            // the reader sits on an attribute node.
            bool inChild = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // A value that fails to parse, such as abc or 4294967296 for ioRetryTimeout,
                // throws a FormatException or OverflowException. It is then kept as a string under
                // the raised key IoRetryTimeout instead of aborting the load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ioRetryTimeout":
                            // Any value from 0 to 4294967295 is accepted here; the 1-59 range in
                            // IoRetryTimeoutMeta is not checked.
                            this.ioRetryTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lunQueueDepth":
                            this.lunQueueDepth = XmlConvert.ToUInt32(r.Value);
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume
            // sibling nodes.
            if (inChild) {
                return;
            }
            // Each child's LoadFromXml consumes up to its own end tag, so the next EndElement seen
            // belongs to this element. Text and whitespace nodes are passed over.
            while (r.Read()) {
                // If we are at the end of this element, get out
                if (r.NodeType == (XmlNodeType.EndElement)) {
                    return;
                }
                if (r.NodeType == (XmlNodeType.Element)) {
                    UcsBase childElement = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childElement);
                    childElement.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same fc-fnic that the static constructor gives Meta as its relative name.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-fnic";
        }
        
        /// <summary>
        /// Runs before any static member is used, so the metadata is ready before Meta is read.
        /// </summary>
        static AdaptorFcFnicProfile()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Allowed values are 1 to 59; LunQueueDepthMeta below allows 1 to 254.
            IoRetryTimeoutMeta = new UcsPropertyMeta("IoRetryTimeout", "ioRetryTimeout", typeof (uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-59"});
            LunQueueDepthMeta = new UcsPropertyMeta("LunQueueDepth", "lunQueueDepth", typeof (uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-254"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Allows up to four comma-terminated tokens plus one optional last one, so del,mod
            // matches and a sixth token does not. StatusMeta allows at most four tokens in the
            // same way.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The element name and fc-fnic match WriteXml's default element name and MakeRn, and
            // the privileges repeat AccessPrivilege.
            Meta = new UcsMoMeta("AdaptorFcFnicProfile", "adaptorFcFnicProfile", "fc-fnic", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-config-policy", "ls-server-policy", "ls-storage"}, new UcsPropertyMeta[] {
                        DnMeta,
                        IoRetryTimeoutMeta,
                        LunQueueDepthMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
        }
    }
}
