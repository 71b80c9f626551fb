/*
 * Holds queue, ring, coalescing, offload and count settings for one managed object. Each public
 * setter stores its value and sets one bit in the inherited dirtyMask0, and WriteXml reads those
 * bits to decide which attributes to emit. The static constructor records the allowed values and
 * ranges for each setting in property metadata, then gathers them into one object meta.
 * LoadFromXml fills the fields straight from element attributes, keeps unknown or unparsable
 * attributes in xtraProperty, then creates and loads child objects through ClassFactory. The
 * attribute names WriteXml emits are the same ones LoadFromXml reads, so an object can be written
 * and read back.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class AdaptorEthUSNICProfile : ZalveroManagedObject
    {
        /// <summary>
        /// These are the two values listed as allowed for CoalescingType in its metadata; the
        /// setter itself does not check a value against them.
        /// </summary>
        public const string COALESCING_TYPE_IDLE = "IDLE";
        public const string COALESCING_TYPE_MIN = "MIN";
        /// <summary>
        /// Each setting gets one bit of dirtyMask0, from 0x10 up to 0x20000. Bits 0x01, 0x02, 0x04
        /// and 0x08 are left for dn, rn, status and extra properties, which WriteXml tests with
        /// literal masks instead of named constants.
        /// </summary>
        private const uint FLD_MASK0_CLASSOFSERVICE = 0x10;
        private const uint FLD_MASK0_COALESCINGTIME = 0x20;
        private const uint FLD_MASK0_COALESCINGTYPE = 0x40;
        private const uint FLD_MASK0_COMPLETIONQUEUECOUNT = 0x80;
        private const uint FLD_MASK0_INTERRUPTCOUNT = 0x100;
        private const uint FLD_MASK0_LARGERECEIVE = 0x200;
        private const uint FLD_MASK0_RECEIVEQUEUECOUNT = 0x400;
        private const uint FLD_MASK0_RECEIVEQUEUERINGSIZE = 0x800;
        private const uint FLD_MASK0_TCPRXCHECKSUM = 0x1000;
        private const uint FLD_MASK0_TCPSEGMENT = 0x2000;
        private const uint FLD_MASK0_TCPTXCHECKSUM = 0x4000;
        private const uint FLD_MASK0_TRANSMITQUEUECOUNT = 0x8000;
        private const uint FLD_MASK0_TRANSMITQUEUERINGSIZE = 0x10000;
        private const uint FLD_MASK0_USNICCOUNT = 0x20000;
        /// <summary>
        /// This is the union of all 18 bits from 0x01 through 0x20000: the 14 setting bits plus the
        /// four low ones. Using it in MarkDirty therefore flags dn, rn, status and extras as well.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ffff;
        public static readonly UcsPropertyMeta ClassOfServiceMeta;
        public static readonly UcsPropertyMeta CoalescingTimeMeta;
        public static readonly UcsPropertyMeta CoalescingTypeMeta;
        public static readonly UcsPropertyMeta CompletionQueueCountMeta;
        /// <summary>
        /// Set to admin in the static constructor, the same privilege list that is given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InterruptCountMeta;
        public static readonly UcsPropertyMeta LargeReceiveMeta;
        /// <summary>
        /// This is the object-level metadata that ties all the property metas together; neither
        /// WriteXml nor LoadFromXml in this class consults it.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static readonly UcsPropertyMeta ReceiveQueueCountMeta;
        public static readonly UcsPropertyMeta ReceiveQueueRingSizeMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TcpRxChecksumMeta;
        public static readonly UcsPropertyMeta TcpSegmentMeta;
        public static readonly UcsPropertyMeta TcpTxChecksumMeta;
        public static readonly UcsPropertyMeta TransmitQueueCountMeta;
        public static readonly UcsPropertyMeta TransmitQueueRingSizeMeta;
        public static readonly UcsPropertyMeta UsnicCountMeta;
        /// <summary>
        /// These are the backing fields. LoadFromXml writes them directly, bypassing the setters,
        /// so loading from XML leaves dirtyMask0 unchanged.
        /// </summary>
        private string classOfService;
        private uint coalescingTime;
        private string coalescingType;
        private uint completionQueueCount;
        private uint interruptCount;
        private string largeReceive;
        private uint receiveQueueCount;
        private uint receiveQueueRingSize;
        private string tcpRxChecksum;
        private string tcpSegment;
        private string tcpTxChecksum;
        private uint transmitQueueCount;
        private uint transmitQueueRingSize;
        private uint usnicCount;

        /// <summary>
        /// Runs once before the type is first used. Meta is built last because its array refers to
        /// every property meta assigned above. Ranges such as 1-512 for CompletionQueueCount are
        /// only recorded here; the setters in this class never enforce them.
        /// </summary>
        static AdaptorEthUSNICProfile()
        {
            // Property metadata for ClassOfService
            {
                // ClassOfService is the only property given a pattern, [0-6]. As a regular
                // expression it matches a single digit from 0 to 6, even though the value is
                // stored as a string.
                ClassOfServiceMeta = new UcsPropertyMeta("ClassOfService", "classOfService", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-6]", new string[] {}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for CoalescingTime
            {
                CoalescingTimeMeta = new UcsPropertyMeta("CoalescingTime", "coalescingTime", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-65535"});
                
            }

            // Property metadata for CoalescingType
            {
                // The allowed values reuse the public constants, so the constants and the metadata
                // list stay in step.
                CoalescingTypeMeta = new UcsPropertyMeta("CoalescingType", "coalescingType", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {COALESCING_TYPE_IDLE, COALESCING_TYPE_MIN}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for CompletionQueueCount
            {
                CompletionQueueCountMeta = new UcsPropertyMeta("CompletionQueueCount", "completionQueueCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-512"});
                
            }

            // Property metadata for Dn
            {
                // Dn and Rn are the only properties that pass 0 and 255 in the two positions the
                // other properties leave null.
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for InterruptCount
            {
                InterruptCountMeta = new UcsPropertyMeta("InterruptCount", "interruptCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-514"});
                
            }

            // Property metadata for LargeReceive
            {
                // Both capitalised and lower-case spellings are listed as allowed values.
                // TcpRxChecksum, TcpSegment and TcpTxChecksum use the same four-entry list.
                LargeReceiveMeta = new UcsPropertyMeta("LargeReceive", "largeReceive", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for ReceiveQueueCount
            {
                ReceiveQueueCountMeta = new UcsPropertyMeta("ReceiveQueueCount", "receiveQueueCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-256"});
                
            }

            // Property metadata for ReceiveQueueRingSize
            {
                // Receive and transmit ring sizes share the 64-4096 range, while receive and
                // transmit queue counts share 1-256.
                ReceiveQueueRingSizeMeta = new UcsPropertyMeta("ReceiveQueueRingSize", "receiveQueueRingSize", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-4096"});
                
            }

            // Property metadata for Rn
            {
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for Status
            {
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for TcpRxChecksum
            {
                TcpRxChecksumMeta = new UcsPropertyMeta("TcpRxChecksum", "tcpRxChecksum", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for TcpSegment
            {
                TcpSegmentMeta = new UcsPropertyMeta("TcpSegment", "tcpSegment", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
                
            }

            // Property metadata for TcpTxChecksum
            {
                TcpTxChecksumMeta = new UcsPropertyMeta("TcpTxChecksum", "tcpTxChecksum", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
                
            }
            
            // Property metadata for TransmitQueueCount
            {
                TransmitQueueCountMeta = new UcsPropertyMeta("TransmitQueueCount", "transmitQueueCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-256"});
                
            }

            // Property metadata for TransmitQueueRingSize
            {
                TransmitQueueRingSizeMeta = new UcsPropertyMeta("TransmitQueueRingSize", "transmitQueueRingSize", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-4096"});
                
            }

            // Property metadata for UsnicCount
            {
                // UsnicCount is limited to 1-225, narrower than the 1-512 for completion queues or
                // the 1-514 for interrupts.
                UsnicCountMeta = new UcsPropertyMeta("UsnicCount", "usnicCount", typeof(uint), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-225"});
                
            }

            // Property metadata
            {
                // The third argument, ethusnic, is the same string MakeRn returns, and admin is
                // the only privilege listed. The array holds all 17 property metas in alphabetical
                // order.
                Meta = new UcsMoMeta("AdaptorEthUSNICProfile", "adaptorEthUSNICProfile", "ethusnic", _VersionMeta.Version151x, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { ClassOfServiceMeta, CoalescingTimeMeta, CoalescingTypeMeta, CompletionQueueCountMeta, DnMeta, InterruptCountMeta, LargeReceiveMeta, ReceiveQueueCountMeta, ReceiveQueueRingSizeMeta, RnMeta, StatusMeta, TcpRxChecksumMeta, TcpSegmentMeta, TcpTxChecksumMeta, TransmitQueueCountMeta, TransmitQueueRingSizeMeta, UsnicCountMeta
                });
            }
            
            // Reading this static field triggers the static initialisation of
            // AdaptorEthUSNICProfileModular at this point, if it has not already run.
            ModularMeta = AdaptorEthUSNICProfileModular.Meta;
            AccessPrivilege = new string[] { "admin" };
        }

        /// <summary>
        /// Assigns every bit instead of OR-ing, so afterwards a Dirty write emits all attributes
        /// and extra properties, just like an All write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Fields start at their C# defaults, null for strings and 0 for counts. A count read
        /// before any load or set is therefore 0, below the minimum of 1 that the metadata lists
        /// for queue and interrupt counts.
        /// </summary>
        public AdaptorEthUSNICProfile()
        {
        }

        public string ClassOfService
        {
            get
            {
                return classOfService;
            }
            set
            {
                // OR keeps bits set by earlier setters. Assigning the same value again still marks
                // the field dirty, and no range or allowed-value check is made.
                dirtyMask0 |= FLD_MASK0_CLASSOFSERVICE;
                classOfService = value;
            }
        }

        public uint CoalescingTime
        {
            get
            {
                return coalescingTime;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_COALESCINGTIME;
                coalescingTime = value;
            }
        }

        public string CoalescingType
        {
            get
            {
                return coalescingType;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_COALESCINGTYPE;
                coalescingType = value;
            }
        }

        public uint CompletionQueueCount
        {
            get
            {
                return completionQueueCount;
            }
            set
            {
                // A value outside CompletionQueueCountMeta's 1-512, such as 0 or 1000, is stored
                // as given; the range exists only in the metadata.
                dirtyMask0 |= FLD_MASK0_COMPLETIONQUEUECOUNT;
                completionQueueCount = value;
            }
        }

        public uint InterruptCount
        {
            get
            {
                return interruptCount;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_INTERRUPTCOUNT;
                interruptCount = value;
            }
        }

        public string LargeReceive
        {
            get
            {
                return largeReceive;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_LARGERECEIVE;
                largeReceive = value;
            }
        }

        public uint ReceiveQueueCount
        {
            get
            {
                return receiveQueueCount;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_RECEIVEQUEUECOUNT;
                receiveQueueCount = value;
            }
        }

        public uint ReceiveQueueRingSize
        {
            get
            {
                return receiveQueueRingSize;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_RECEIVEQUEUERINGSIZE;
                receiveQueueRingSize = value;
            }
        }

        public string TcpRxChecksum
        {
            get
            {
                return tcpRxChecksum;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TCPRXCHECKSUM;
                tcpRxChecksum = value;
            }
        }

        public string TcpSegment
        {
            get
            {
                return tcpSegment;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TCPSEGMENT;
                tcpSegment = value;
            }
        }

        public string TcpTxChecksum
        {
            get
            {
                return tcpTxChecksum;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TCPTXCHECKSUM;
                tcpTxChecksum = value;
            }
        }

        public uint TransmitQueueCount
        {
            get
            {
                return transmitQueueCount;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TRANSMITQUEUECOUNT;
                transmitQueueCount = value;
            }
        }

        public uint TransmitQueueRingSize
        {
            get
            {
                return transmitQueueRingSize;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TRANSMITQUEUERINGSIZE;
                transmitQueueRingSize = value;
            }
        }

        public uint UsnicCount
        {
            get
            {
                return usnicCount;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_USNICCOUNT;
                usnicCount = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. The object is appended to
        /// the same inherited child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates using the element name adaptorEthUSNICProfile, which matches the second name
        /// given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "adaptorEthUSNICProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object with no pending changes writes nothing at all, not even an
            // empty element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute is written when option is anything but Dirty, or when its bit is set.
            // Example: starting from a mask of 0, setting ReceiveQueueCount = 8 and TcpSegment =
            // "enabled" gives 0x400 | 0x2000 = 0x2400. A Dirty write then emits only
            // receiveQueueCount="8" and tcpSegment="enabled".
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CLASSOFSERVICE))
                w.WriteAttributeString("classOfService", classOfService);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_COALESCINGTIME))
                w.WriteAttributeString("coalescingTime", XmlConvert.ToString(coalescingTime));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_COALESCINGTYPE))
                w.WriteAttributeString("coalescingType", coalescingType);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_COMPLETIONQUEUECOUNT))
                w.WriteAttributeString("completionQueueCount", XmlConvert.ToString(completionQueueCount));
            // dn has no named constant and uses bit 0x01; rn, status and the extra properties
            // below use 0x02, 0x04 and 0x08.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_INTERRUPTCOUNT))
                w.WriteAttributeString("interruptCount", XmlConvert.ToString(interruptCount));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_LARGERECEIVE))
                w.WriteAttributeString("largeReceive", largeReceive);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RECEIVEQUEUECOUNT))
                w.WriteAttributeString("receiveQueueCount", XmlConvert.ToString(receiveQueueCount));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RECEIVEQUEUERINGSIZE))
                w.WriteAttributeString("receiveQueueRingSize", XmlConvert.ToString(receiveQueueRingSize));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02))
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04))
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TCPRXCHECKSUM))
                w.WriteAttributeString("tcpRxChecksum", tcpRxChecksum);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TCPSEGMENT))
                w.WriteAttributeString("tcpSegment", tcpSegment);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TCPTXCHECKSUM))
                w.WriteAttributeString("tcpTxChecksum", tcpTxChecksum);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TRANSMITQUEUECOUNT))
                w.WriteAttributeString("transmitQueueCount", XmlConvert.ToString(transmitQueueCount));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TRANSMITQUEUERINGSIZE))
                w.WriteAttributeString("transmitQueueRingSize", XmlConvert.ToString(transmitQueueRingSize));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_USNICCOUNT))
                w.WriteAttributeString("usnicCount", XmlConvert.ToString(usnicCount));
            // All extra properties share one bit. Each key's first character is lower-cased,
            // reversing the upper-casing LoadFromXml applied, so an unknown attribute that began
            // lower-case is written back under its original name.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08))
                foreach (string xtraPropKey in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute. Without this, a self-closing element would fall into
            // the child loop.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored first and then passed to every child, so the whole loaded
            // subtree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Catches parse failures such as coalescingTime="abc", a negative number or
                // 4294967296, all of which XmlConvert.ToUInt32 rejects. The raw text is then kept
                // in xtraProperty, and the field keeps its previous value.
                try {
                    switch (r.Name) {
                    case "classOfService":
                        this.classOfService = r.Value;
                        break;
                    case "coalescingTime":
                        this.coalescingTime = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "coalescingType":
                        this.coalescingType = r.Value;
                        break;
                    case "completionQueueCount":
                        this.completionQueueCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "interruptCount":
                        this.interruptCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "largeReceive":
                        this.largeReceive = r.Value;
                        break;
                    case "receiveQueueCount":
                        this.receiveQueueCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "receiveQueueRingSize":
                        this.receiveQueueRingSize = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tcpRxChecksum":
                        this.tcpRxChecksum = r.Value;
                        break;
                    case "tcpSegment":
                        this.tcpSegment = r.Value;
                        break;
                    case "tcpTxChecksum":
                        this.tcpTxChecksum = r.Value;
                        break;
                    case "transmitQueueCount":
                        this.transmitQueueCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "transmitQueueRingSize":
                        this.transmitQueueRingSize = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usnicCount":
                        this.usnicCount = XmlConvert.ToUInt32(r.Value);
                        break;
                        default:
                            // An unknown attribute keeps its value under a name with the first
                            // letter upper-cased; for example, fooBar is stored as FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;
            // Each pass reads one node. Text, comments and whitespace are skipped, and the first
            // end element seen is taken as this element's closing tag. That holds only if each
            // child's LoadFromXml consumes its own subtree through its end tag, as this class's
            // version does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Without a handle the model type falls back to ModelType.None. With a handle, the
                // cast assumes it is an ZalveroHandle.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
                // The child is added before it is loaded, so it stays in the list even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Returns the same constant string passed as the third argument to Meta, with no part that
        /// varies by instance.
        /// </summary>
        public static string MakeRn() 
        {
            return "ethusnic";
        }
    }
}
