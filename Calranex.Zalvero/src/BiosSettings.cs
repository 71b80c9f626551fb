/*
 * Acts as a container with only dn, rn and status of its own. LoadFromXml reads those attributes
 * and then builds whatever child elements follow through ClassFactory, and WriteXml writes the
 * attributes before the children. Meta lists the BiosVf child class names and fixes the rn as
 * bios-settings, which MakeRn also returns. dirtyMask0 bits 1, 2, 4 and 8 decide what a Dirty
 * write includes, and MarkDirty sets all four.
 */
using System;
using System.Xml;
using System.Linq;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosSettings : ZalveroManagedObject
    {

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string childAction;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Value 15 holds the four bits WriteXml tests: 1 for dn, 2 for rn, 4 for status and 8 for
        /// the extra attributes. It hides the base member of the same name, so MarkDirty sets
        /// exactly these bits.
        /// </summary>
        private new const UInt32 FLD_MASK0 = (UInt32)((1u << 4) - 1);

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The child class names are only passed to UcsMoMeta. LoadFromXml does not check a loaded
        /// child against them and accepts any element that ClassFactory creates.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosSettings", "biosSettings", "bios-settings", _VersionMeta.Version151f, UcsMoMeta.AccessType.Output, new string[] {"BiosVfASPMSupport", "BiosVfAdjacentCacheLinePrefetch", "BiosVfAltitude", "BiosVfAssertNMIOnPERR", "BiosVfAssertNMIOnSERR", "BiosVfAutonumousCstateEnable", "BiosVfBootOptionRetry", "BiosVfCDNEnable", "BiosVfCDNSupport", "BiosVfCPUEnergyPerformance", "BiosVfCPUFrequencyFloor", "BiosVfCPUPerformance", "BiosVfCPUPowerManagement", "BiosVfCkeLowPolicy", "BiosVfCmciEnable", "BiosVfConsoleRedirection", "BiosVfCoreMultiProcessing", "BiosVfDCUPrefetch", "BiosVfDRAMClockThrottling", "BiosVfDemandScrub", "BiosVfDirectCacheAccess", "BiosVfDramRefreshRate", "BiosVfEnhancedIntelSpeedStepTech", "BiosVfExecuteDisableBit", "BiosVfExtendedAPIC", "BiosVfFRB2Enable", "BiosVfHWPMEnable", "BiosVfHardwarePrefetch", "BiosVfIOHResource", "BiosVfIntelHyperThreadingTech", "BiosVfIntelTurboBoostTech", "BiosVfIntelVTForDirectedIO", "BiosVfIntelVirtualizationTechnology", "BiosVfLOMPortOptionROM", "BiosVfLegacyUSBSupport", "BiosVfLvDIMMSupport", "BiosVfMMCFGBase", "BiosVfMemoryInterleave", "BiosVfMemoryMappedIOAbove4GB", "BiosVfMirroringMode", "BiosVfNUMAOptimized", "BiosVfOSBootWatchdogTimer", "BiosVfOSBootWatchdogTimerPolicy", "BiosVfOSBootWatchdogTimerTimeout", "BiosVfOnboardNIC", "BiosVfOnboardStorage", "BiosVfOnboardStorageSWStack", "BiosVfOutOfBandMgmtPort", "BiosVfPCIOptionROMs", "BiosVfPCISlotOptionROMEnable", "BiosVfPCIeSSDHotPlugSupport", "BiosVfPOSTErrorPause", "BiosVfPStateCoordType", "BiosVfPackageCStateLimit", "BiosVfPatrolScrub", "BiosVfPatrolScrubDuration", "BiosVfPchUsb30Mode", "BiosVfPciRomClp", "BiosVfPowerOnPasswordSupport", "BiosVfProcessorC1E", "BiosVfProcessorC3Report", "BiosVfProcessorC6Report", "BiosVfProcessorCState", "BiosVfPwrPerfTuning", "BiosVfQPIConfig", "BiosVfQpiSnoopMode", "BiosVfSataModeSelect", "BiosVfSelectMemoryRASConfiguration", "BiosVfSerialPortAEnable", "BiosVfSparingMode", "BiosVfSrIov", "BiosVfTPMSupport", "BiosVfFENVEZOBootOrderRuleControl", "BiosVfUSBBootConfig", "BiosVfUSBEmulation", "BiosVfUSBPortsConfig", "BiosVfVgaPriority", "BiosVfWorkLoadConfig"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta}
);

        public static readonly UcsMoMeta ModularMeta = BiosSettingsModular.Meta;

        public static string[] AccessPrivilege = new string[] {"admin","user","read-only"};

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "biosSettings", option);
        }

        /// <summary>
        /// childAction is the only attribute limited to Default mode. dn, rn, status and the extra
        /// attributes are written in every mode except Dirty, and in Dirty only when their bit is
        /// set. After MarkDirty, a Dirty write therefore includes all of them except childAction.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
                
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString(DnMeta.XmlAttribute, this.dn);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString(RnMeta.XmlAttribute, this.rn);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString(StatusMeta.XmlAttribute, this.status);
            }
            // Bit 8 covers all extra attributes at once. Names stored with an upper-case first
            // letter are lowered again, so FooBar is written as fooBar.
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 8u) != 0))
            {
                foreach (String k in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The flag is read before MoveToNextAttribute moves the reader onto an attribute,
            // after which it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The case labels are literal names rather than the XmlAttribute values of the
                    // metas, so they must stay equal to the names in DnMeta, RnMeta and
                    // StatusMeta. If one differs, that attribute is sent to xtraProperty instead
                    // of its field.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Any other attribute is kept with its first letter upper-cased, and
                        // WriteXml restores it by lowering that letter again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Each child element is created from its tag name by ClassFactory, added to the
            // children, and then reads its own subtree. Text nodes are skipped, and the first
            // EndElement seen at this level is this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj;
                    obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.All);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed rn bios-settings from Meta; string.Format with no placeholders leaves
        /// the text unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("bios-settings");
        }
    }
}
