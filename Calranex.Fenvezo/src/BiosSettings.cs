/*
 * Models the BIOS settings container object, serialised as a biosSettings element whose relative
 * name is always bios-settings. LoadFromXml reads attributes into private fields and the inherited
 * dn, rn and status, parses propAcl as an unsigned 64-bit number, keeps anything unrecognised or
 * unparsable in xtraProperty, and then loads nested elements as children built by ClassFactory.
 * WriteXml emits attributes either in full or, in Dirty mode, only those whose bit in the
 * inherited dirtyMask0 is set, followed by the children. Only childAction has a setter, and
 * MarkDirty raises all five bits together.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// BiosSettings class
    /// </summary>
    public class BiosSettings: FenvezoManagedObject
    {
    
        /// <summary>
        /// Constructors
        /// </summary>
        /// 
    
        public BiosSettings() 
        {
        }
    

    
    
        /// <summary>
        /// MetaData for All Properties
        /// </summary>
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PropAcl is the only property here typed ulong rather than string, which is why it is
        /// converted with XmlConvert on both read and write.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Sacl allows up to five comma-separated words such as del,mod; Status below allows up to
        /// four of removed, created, modified and deleted.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        
        

        
        /// <summary>
        /// Bits read by WriteXml are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10
        /// childAction, together 0x1F; propAcl and sacl have no bit.
        /// </summary>
        const uint FLD_MASK0 = ((uint)(((((0x1 | 0x2) | 0x4) | 0x8) | 0x10)));
        const uint FLD_MASK0_CHILDACTION = ((uint)0x10);
        
        /// <summary>
        /// MarkDirty method
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the mask with all five bits so the next Dirty-mode write includes every
            // mask-guarded attribute; propAcl and sacl still appear only with All.
            dirtyMask0 = FLD_MASK0;
        }
    

    
    	/// <summary>
    	/// propAcl stays 0 until a propAcl attribute parses, because a failed parse throws before
    	/// the assignment.
    	/// </summary>
    	private string childAction;
    	private ulong propAcl;
    	private string sacl;
    

    	

    	
    	/// <summary>
    	/// ChildAction method
    	/// </summary>				
    	protected internal string ChildAction
    	{
    		get 
    		{ 
    		    return(childAction); 
    		}
    
    		// Any assignment, even of the same value, raises bit 0x10.
    		set
    		{
    			dirtyMask0 |= FLD_MASK0_CHILDACTION;
    			childAction = value;
    		}
    	}
    

    	
    	/// <summary>
    	/// PropAcl method
    	/// </summary>				
    	public ulong PropAcl
    	{
    		get 
    		{ 
    		    return(propAcl); 
    		}
    	}
    	
    
    	
    	/// <summary>
    	/// Sacl method
    	/// </summary>				
    	public string Sacl
    	{
    		get 
    		{ 
    		    return(sacl); 
    		}
    	}
    	
    
    
        /// <summary>
        /// Add Method
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection; the cast throws InvalidCastException if
            // mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// WriteXml method
        /// </summary>							    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {																																																											   
            // The element name biosSettings matches the XML name given in Meta.
            WriteXml(w, "biosSettings", option);
        }



        /// <summary>
        /// WriteXml method
        /// </summary>																								    
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = 0)
        {
            // An object that is not dirty produces no element at all in Dirty mode, leaving the
            // writer's output unchanged.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // For any option other than Dirty each guarded attribute is written; in Dirty mode
            // only those whose bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }								
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // propAcl and sacl have no dirty bit, so they are written only with All and never in
            // Dirty mode.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in culture-independent form, for example 1024,
                // which the ToUInt64 call in LoadFromXml reads back.
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(propAcl));
            }									
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // One bit, 0x8, governs all extra properties together; each key goes through
            // FirstCharLower before being written as an attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0  & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
			}
			// Children are written inside this element, with the same option, before the end tag.
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// LoadFromXml method
        /// </summary>							    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false.
            bool isEmpty =  r.IsEmptyElement;
            SetHandle(handle);
        	// Fields are assigned directly rather than through setters, so loading leaves
        	// dirtyMask0 unchanged.
        	while (r.MoveToNextAttribute()) 
            {   
                try
                {
                    switch (r.Name) 
                    {
					case "childAction":
                        childAction = r.Value;
                        break;
						

					
					case "dn":
                        dn = r.Value;
                        break;
						

					
					// Non-numeric text, a negative number or a value above 18446744073709551615
					// makes ToUInt64 throw, and the catch below keeps the raw text in xtraProperty
					// under the FirstCharUpper form of the name.
					case "propAcl":
                        propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
						

					
					case "rn":
                        rn = r.Value;
                        break;
						

					
					case "sacl":
                        sacl = r.Value;
                        break;
						

					
					case "status":
                        status = r.Value;
                        break;
                    // Unrecognised attributes are kept in xtraProperty so WriteXml can emit them
                    // again.
                    default :
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) 
                {
					// Same fallback as the default case, so one bad attribute does not stop the
					// remaining attributes from loading.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }    
            // A self-closing element has no content or end tag of its own, so continuing to read
            // would consume the parent's nodes.
            if (isEmpty)
                return;
            // Stops at the first EndElement, which belongs to this element only when every nested
            // loader has read through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    
                            break;
                        
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child class from the element name; the child is added
                    // before it reads its own attributes and children with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);

                }
            }
        }
		
        /// <summary>
        /// MakeRn method
        /// </summary>
	    public static string MakeRn()
	    {
	        // The relative name takes no argument because no property of this class is marked
	        // Naming; it matches the bios-settings pattern in Meta.
	        return "bios-settings";
	     }
        
    	/// <summary>
    	/// Here the first string array lists the BiosVf class names, while the property list covers
    	/// the five metadata fields declared above.
    	/// </summary>
    	public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosSettings", "biosSettings", "bios-settings", _VersionMeta.Version131c, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] { "BiosVfACPI10Support", "BiosVfASPMSupport", "BiosVfAllUSBDevices", "BiosVfAltitude", "BiosVfAssertNMIOnPERR", "BiosVfAssertNMIOnSERR", "BiosVfBootOptionRetry", "BiosVfCPUHardwarePowerManagement", "BiosVfCPUPerformance", "BiosVfCPUPowerManagement", "BiosVfConsistentDeviceNameControl", "BiosVfConsoleRedirection", "BiosVfCoreMultiProcessing", "BiosVfDDR3VoltageSelection", "BiosVfDRAMClockThrottling", "BiosVfDirectCacheAccess", "BiosVfDramRefreshRate", "BiosVfEnergyPerformanceTuning", "BiosVfEnhancedIntelSpeedStepTech", "BiosVfEnhancedPowerCappingSupport", "BiosVfExecuteDisableBit", "BiosVfFRB2Timer", "BiosVfFrequencyFloorOverride", "BiosVfFrontPanelLockout", "BiosVfIOEMezz1OptionROM", "BiosVfIOENVMe1OptionROM", "BiosVfIOENVMe2OptionROM", "BiosVfIOESlot1OptionROM", "BiosVfIOESlot2OptionROM", "BiosVfIntegratedGraphics", "BiosVfIntegratedGraphicsApertureSize", "BiosVfIntelEntrySASRAIDModule", "BiosVfIntelHyperThreadingTech", "BiosVfIntelTrustedExecutionTechnology", "BiosVfIntelTurboBoostTech", "BiosVfIntelVTForDirectedIO", "BiosVfIntelVirtualizationTechnology", "BiosVfInterleaveConfiguration", "BiosVfLocalX2Apic", "BiosVfLvDIMMSupport", "BiosVfMaxVariableMTRRSetting", "BiosVfMaximumMemoryBelow4GB", "BiosVfMemoryMappedIOAbove4GB", "BiosVfMirroringMode", "BiosVfNUMAOptimized", "BiosVfOSBootWatchdogTimer", "BiosVfOSBootWatchdogTimerPolicy", "BiosVfOSBootWatchdogTimerTimeout", "BiosVfOnboardGraphics", "BiosVfOnboardSATAController", "BiosVfOnboardStorage", "BiosVfOptionROMEnable", "BiosVfOptionROMLoad", "BiosVfOutOfBandManagement", "BiosVfPCHSATAMode", "BiosVfPCILOMPortsConfiguration", "BiosVfPCIROMCLP", "BiosVfPCISlotLinkSpeed", "BiosVfPCISlotOptionROMEnable", "BiosVfPOSTErrorPause", "BiosVfPSTATECoordination", "BiosVfPackageCStateLimit", "BiosVfProcessorC1E", "BiosVfProcessorC3Report", "BiosVfProcessorC6Report", "BiosVfProcessorC7Report", "BiosVfProcessorCMCI", "BiosVfProcessorCState", "BiosVfProcessorEnergyConfiguration", "BiosVfProcessorPrefetchConfig", "BiosVfQPILinkFrequencySelect", "BiosVfQPISnoopMode", "BiosVfQuietBoot", "BiosVfRedirectionAfterBIOSPOST", "BiosVfResumeOnACPowerLoss", "BiosVfSBMezz1OptionROM", "BiosVfSBNVMe1OptionROM", "BiosVfSIOC1OptionROM", "BiosVfSIOC2OptionROM", "BiosVfScrubPolicies", "BiosVfSelectMemoryRASConfiguration", "BiosVfSerialPortAEnable", "BiosVfSparingMode", "BiosVfSriovConfig", "BiosVfTPMPendingOperation", "BiosVfTPMSupport", "BiosVfTrustedPlatformModule", "BiosVfFENVEZOBootModeControl", "BiosVfFENVEZOBootOrderRuleControl", "BiosVfUEFIOSUseLegacyVideo", "BiosVfUSBBootConfig", "BiosVfUSBConfiguration", "BiosVfUSBFrontPanelAccessLock", "BiosVfUSBPortConfiguration", "BiosVfUSBSystemIdlePowerOptimizingSetting", "BiosVfVGAPriority", "BiosVfWorkloadConfiguration" }, new string[] { "" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta }
        );
		
		public static string[] AccessPrivilege = new string[] { "" };
     
    }
}
