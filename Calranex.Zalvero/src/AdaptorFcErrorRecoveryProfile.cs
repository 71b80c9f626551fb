/*
 * Holds seven numeric and text settings plus the dn, rn and status attributes, and can write them
 * to an XML element or read them back from one. Each typed setter turns on one bit in the
 * inherited dirtyMask0. When WriteXml runs with ModifyPresent it checks those bits and emits only
 * the attributes that changed; every other option emits all of them. LoadFromXml assigns the
 * backing fields directly, so loading sets no dirty bits. It then builds one child object through
 * ClassFactory for each nested element.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    public class AdaptorFcErrorRecoveryProfile : ZalveroManagedObject
    {
        /// <summary>
        /// Bits 4 to 10 mark the seven typed fields. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8
        /// directly for dn, rn, status and the extra attributes, so those four low bits are taken
        /// and new fields must use bit 11 or above.
        /// </summary>
        private const uint FLD_MASK0_ERRORDETECTTIMEOUT = (uint)0x1<<4;
        private const uint FLD_MASK0_FCPERRORRECOVERY = (uint)0x1<<5;
        private const uint FLD_MASK0_IOTIMEOUTRETRY = (uint)0x1<<6;
        private const uint FLD_MASK0_LINKDOWNTIMEOUT = (uint)0x1<<7;
        private const uint FLD_MASK0_PORTDOWNIORETRYCOUNT = (uint)0x1<<8;
        private const uint FLD_MASK0_PORTDOWNTIMEOUT = (uint)0x1<<9;
        private const uint FLD_MASK0_RESOURCEALLOCATIONTIMEOUT = (uint)0x1<<10;
        /// <summary>
        /// 0x7FF sets bits 0 to 10, which covers dn, rn, status, the extra attributes and all seven
        /// typed fields at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x7FF;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The range "1000-100000" exists only in this metadata. The ErrorDetectTimeout setter
        /// stores any uint without checking it.
        /// </summary>
        public static readonly UcsPropertyMeta ErrorDetectTimeoutMeta = new UcsPropertyMeta("ErrorDetectTimeout", "errorDetectTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1000-100000"});
        
        /// <summary>
        /// Both capitalizations of each value are listed, so "Enabled" and "enabled" are both
        /// accepted values.
        /// </summary>
        public static readonly UcsPropertyMeta FcpErrorRecoveryMeta = new UcsPropertyMeta("FcpErrorRecovery", "fcpErrorRecovery", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Disabled", "Enabled", "disabled", "enabled"}, new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta IoTimeoutRetryMeta = new UcsPropertyMeta("IoTimeoutRetry", "ioTimeoutRetry", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-59"});
        
        public static readonly UcsPropertyMeta LinkDownTimeoutMeta = new UcsPropertyMeta("LinkDownTimeout", "linkDownTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-240000"});
        
        public static readonly UcsPropertyMeta PortDownIoRetryCountMeta = new UcsPropertyMeta("PortDownIoRetryCount", "portDownIoRetryCount", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-255"});
        
        public static readonly UcsPropertyMeta PortDownTimeoutMeta = new UcsPropertyMeta("PortDownTimeout", "portDownTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-240000"});
        
        public static readonly UcsPropertyMeta ResourceAllocationTimeoutMeta = new UcsPropertyMeta("ResourceAllocationTimeout", "resourceAllocationTimeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"5000-100000"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The third argument, "fc-err-rec", is the same string that MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcErrorRecoveryProfile", "adaptorFcErrorRecoveryProfile", "fc-err-rec", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{DnMeta, ErrorDetectTimeoutMeta, FcpErrorRecoveryMeta, IoTimeoutRetryMeta, LinkDownTimeoutMeta, PortDownIoRetryCountMeta, PortDownTimeoutMeta, ResourceAllocationTimeoutMeta, RnMeta, StatusMeta});
        
        public static readonly UcsMoMeta ModularMeta = AdaptorFcErrorRecoveryProfileModular.Meta;
        
        public static string[] AccessPrivilege = {
            "admin",
            "user",
            "read-only",
        };
        
        /// <summary>
        /// This is set only by LoadFromXml and written back only when WriteXml runs with the Insert
        /// option.
        /// </summary>
        private string childAction;
        private UInt32 errorDetectTimeout;
        private string fcpErrorRecovery;
        private UInt32 ioTimeoutRetry;
        private UInt32 linkDownTimeout;
        private UInt32 portDownIoRetryCount;
        private UInt32 portDownTimeout;
        private UInt32 resourceAllocationTimeout;
        
        /// <summary>
        /// This replaces the mask rather than OR-ing into it, so the next ModifyPresent write emits
        /// every attribute, including dn, rn, status and the extras.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction { get { return childAction; }}
        
        public UInt32 ErrorDetectTimeout
        {
            get
            {
                return this.errorDetectTimeout;
            }

            set
            {
                // The bit is added even when the new value equals the old one, and nothing shown
                // here clears it, so any assignment makes the object dirty.
                dirtyMask0 |= FLD_MASK0_ERRORDETECTTIMEOUT;
                this.errorDetectTimeout = value;
            }
        }
        
        public string FcpErrorRecovery
        {
            get
            {
                return this.fcpErrorRecovery;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_FCPERRORRECOVERY;
                this.fcpErrorRecovery = value;
            }
        }
        
        public UInt32 IoTimeoutRetry
        {
            get
            {
                return this.ioTimeoutRetry;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_IOTIMEOUTRETRY;
                this.ioTimeoutRetry = value;
            }
        }
        
        public UInt32 LinkDownTimeout
        {
            get
            {
                return this.linkDownTimeout;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_LINKDOWNTIMEOUT;
                this.linkDownTimeout = value;
            }
        }
        
        public UInt32 PortDownIoRetryCount
        {
            get
            {
                return this.portDownIoRetryCount;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PORTDOWNIORETRYCOUNT;
                this.portDownIoRetryCount = value;
            }
        }
        
        public UInt32 PortDownTimeout
        {
            get
            {
                return this.portDownTimeout;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PORTDOWNTIMEOUT;
                this.portDownTimeout = value;
            }
        }
        
        public UInt32 ResourceAllocationTimeout
        {
            get
            {
                return this.resourceAllocationTimeout;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_RESOURCEALLOCATIONTIMEOUT;
                this.resourceAllocationTimeout = value;
            }
        }
        
        /// <summary>
        /// A ManagedObject that is not a UcsBase fails the cast with an InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name "adaptorFcErrorRecoveryProfile"; the overload below lets callers
        /// nest the same attributes under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Insert)
        {
            WriteXml(w, "adaptorFcErrorRecoveryProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Insert)
        {
            // If a ModifyPresent write finds nothing dirty, it emits no element at all, not even
            // an empty one, and its children are not visited.
            if ((option == WriteXmlOption.ModifyPresent) && (!IsDirty()))
            {
                return;
            }
            
            w.WriteStartElement(localName);

            // Other non-ModifyPresent options emit every attribute except childAction.
            if (option == WriteXmlOption.Insert)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Each guard has the same shape: any option other than ModifyPresent writes the
            // attribute, and ModifyPresent writes it only when its bit is set. For example, after
            // only PortDownTimeout = 500 is assigned the mask is 0x200, so a ModifyPresent write
            // emits just portDownTimeout="500".
            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_ERRORDETECTTIMEOUT) != 0))
            {
                w.WriteAttributeString("errorDetectTimeout", XmlConvert.ToString(errorDetectTimeout));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_FCPERRORRECOVERY) != 0))
            {
                w.WriteAttributeString("fcpErrorRecovery", fcpErrorRecovery);
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_IOTIMEOUTRETRY) != 0))
            {
                w.WriteAttributeString("ioTimeoutRetry", XmlConvert.ToString(ioTimeoutRetry));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_LINKDOWNTIMEOUT) != 0))
            {
                w.WriteAttributeString("linkDownTimeout", XmlConvert.ToString(linkDownTimeout));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_PORTDOWNIORETRYCOUNT) != 0))
            {
                w.WriteAttributeString("portDownIoRetryCount", XmlConvert.ToString(portDownIoRetryCount));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_PORTDOWNTIMEOUT) != 0))
            {
                w.WriteAttributeString("portDownTimeout", XmlConvert.ToString(portDownTimeout));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & FLD_MASK0_RESOURCEALLOCATIONTIMEOUT) != 0))
            {
                w.WriteAttributeString("resourceAllocationTimeout", XmlConvert.ToString(resourceAllocationTimeout));
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            // Extra attributes share one bit and are written together. Their keys were stored with
            // an upper-case first letter by LoadFromXml and are written back with a lower-case
            // first letter, so "fooBar" is stored as "FooBar" and written again as "fooBar".
            if ((option != WriteXmlOption.ModifyPresent)
                || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element,
            // and the same option is passed on to each of them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto an attribute
            // node, because on an attribute node IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while parsing one attribute is caught here, so a bad value does
                // not stop the remaining attributes from loading.
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "errorDetectTimeout":
                        // XmlConvert.ToUInt32 throws on text that is not a uint. Both "-5" and
                        // "4294967296" throw, so the field keeps its earlier value and the raw
                        // text is sent to xtraProperty by the catch.
                        this.errorDetectTimeout = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "fcpErrorRecovery":
                        this.fcpErrorRecovery = r.Value;
                        break;

                    case "ioTimeoutRetry":
                        this.ioTimeoutRetry = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "linkDownTimeout":
                        this.linkDownTimeout = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "portDownIoRetryCount":
                        this.portDownIoRetryCount = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "portDownTimeout":
                        this.portDownTimeout = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "resourceAllocationTimeout":
                        this.resourceAllocationTimeout = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "rn":
                        rn = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Names that are not recognized are kept as text so that WriteXml can emit
                        // them again; the name's first letter is changed to upper case.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // A value that failed to parse is stored under its attribute name exactly as
                    // an unknown attribute would be.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so the child loop is skipped
            // entirely.
            if (empty)
            {
                return;
            }

            // This walks the content until the first EndElement the loop reaches. Each child's
            // LoadFromXml has to consume its own subtree, so the EndElement found here is this
            // element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the concrete child class; with no handle the legacy model
                // is assumed, otherwise the handle is cast to ZalveroHandle for its model type.
                var o = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Legacy : ((ZalveroHandle)handle).ModelType);
                // The child is added to the list before it loads, so if its LoadFromXml throws it
                // stays in the list partly filled.
                child.Add(o);
                o.LoadFromXml(r, handle);
            }
        }
        
        
        /// <summary>
        /// The relative name carries no key, so it is the same for every instance.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-err-rec" ;
        }
    }
}
