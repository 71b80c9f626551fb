using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Calranex.Ucs.Core;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Net.Sockets;


namespace Calranex.Fenvezo {
    /// NamingPropertyId a class.

    
    public class NamingPropertyId 
    {
        
        
        public  NamingPropertyId()
        {
        }
    }
    

    /// Status a class.

    
    public class Status 
    {
        
        
        /// <summary>
        /// Status names are lower-case string constants and must match the exact text the server
        /// sends.
        /// </summary>
        public const string CREATED = "created";
        
        
        public const string DELETED = "deleted";
        
        
        public const string MODIFIED = "modified";
        
        
        public const string REMOVED = "removed";
        
        
        public  Status()
        {
        }
    }
    

    /// Method a class.
    /// <para>
    /// Method mo
    /// </para>
    /// <para>
    /// categories: corepackage
    /// </para>

    
    public class Method : UcsBase
    {
        
        
        /// <summary>
        /// Appends without checking for duplicates or null; children are written back in the order
        /// they were added.
        /// </summary>
        public void AddChild(ExternalMethod mo)
        {
            this.child.Add(mo);
        }
        
        
        /// <summary>
        /// Writes the element under the fixed name Method; use the overload with localName to write
        /// the same content under another name.
        /// </summary>
        public override  void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option = default(WriteXmlOption))
        {
            this.WriteXml(w,"Method", option);
        }
        
        
        public override  void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= default(WriteXmlOption))
        {
            // No attributes are written, which matches LoadFromXml discarding all attributes when
            // reading back.
            w.WriteStartElement(localName);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        public override  void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null)
        {
            // Read before the attribute loop moves the reader onto an attribute node, because
            // IsEmptyElement only reports correctly while the reader sits on the element itself.
            var isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Attributes are walked and discarded; a Method element carries none that this class
            // keeps, and the walk leaves the reader on an attribute node from which the following
            // Read moves to the first child.
            while (r.MoveToNextAttribute()) {
            }
            // A self-closing <Method/> has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Skip already leaves the reader on the node after the skipped subtree, so the next
            // pass must not call Read again or that node would be lost; fastForward marks this
            // case.
            var fastForward = false;
            // The first EndElement met at this depth is the wrapper's own closing tag, since each
            // child consumes its own subtree in LoadFromXml or Skip.
            while (fastForward || r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                
                // Text, whitespace and comments between children fall through untouched and the
                // loop reads on.
                fastForward = false;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Only element names listed here become children; the comparison is exact and
                    // case-sensitive, so a name with different casing goes to the default branch
                    // and is dropped.
                    switch (r.Name)
                    {
                        case "aaaChangeSelfPassword":
                        case "aaaCheckComputeAuthToken":
                        case "aaaCheckComputeExtAccess":
                        case "aaaGetAuthTokenClient":
                        case "aaaGetKVMLaunchUrl":
                        case "aaaGetNComputeAuthTokenByDn":
                        case "aaaKeepAlive":
                        case "aaaLogin":
                        case "aaaLogout":
                        case "aaaRefresh":
                        case "aaaTokenLogin":
                        case "aaaTokenRefresh":
                        case "apeBootPnuOs":
                        case "apeConfigureCMCLIF":
                        case "apeCreateHVVnic":
                        case "apeCreateSfish":
                        case "apeCreateVMVnic":
                        case "apeDeleteHVVnic":
                        case "apeDeleteSfish":
                        case "apeDeleteVMVnic":
                        case "apeGetAdaptorConnectivity":
                        case "apeGetApeFirmwareActiveSide":
                        case "apeGetInventoryFromStorageRegistrar":
                        case "apeGetIpFromSerial":
                        case "apeGetMcStats":
                        case "apeGetNextId":
                        case "apeGetPnuOSInventory":
                        case "apeGetServerFromIp":
                        case "apeGetSwitchApeFru":
                        case "apeInjectStimuli":
                        case "apeInsertNewChassis":
                        case "apeInsertNewFex":
                        case "apeInsertNewRack":
                        case "apeIssueAdaptorId":
                        case "apeIssueChassisId":
                        case "apeIssueFexId":
                        case "apeIssueRackId":
                        case "apeMcGet":
                        case "apeMcGetAttribute":
                        case "apeMcGetAttributeData":
                        case "apeMcGetBiosTokens":
                        case "apeMcGetFru":
                        case "apeMcGetParam":
                        case "apeMcGetReading":
                        case "apeMcGetSdr":
                        case "apeMcGetSmbios":
                        case "apeMcSet":
                        case "apeMcSetAttributeData":
                        case "apeMcSetParam":
                        case "apeMuxOffline":
                        case "apeRemoveDevice":
                        case "apeSetAdaptorFirmwareVersion":
                        case "apeSetApeSensorReading":
                        case "apeSetFlexFlashControllerFirmwareVersion":
                        case "apeSetFlexFlashControllerState":
                        case "apeSetFlexFlashVirtualRaidInformation":
                        case "apeSetMcStats":
                        case "apeSetServerLifeCycle":
                        case "apeSetSwitchInventory":
                        case "apeSetVmediaMounts":
                        case "apeTriggerSwInv":
                        case "apeUpdateApeFirmwareActiveSide":
                        case "apeUpdateApeFirmwareParamTable":
                        case "apeUpdateBIOSFirmwareVersion":
                        case "apeUpdateStorageCtlrFirmwareVersion":
                        case "computeGetInventory":
                        case "configCheckCompatibility":
                        case "configCheckConformance":
                        case "configCheckFirmwareUpdatable":
                        case "configConfFiltered":
                        case "configConfMo":
                        case "configConfMoGroup":
                        case "configConfMos":
                        case "configConfRename":
                        case "configCountClass":
                        case "configEstimateConfMos":
                        case "configEstimateImpact":
                        case "configFindDependencies":
                        case "configFindDnsByClassId":
                        case "configFindHostPackDependencies":
                        case "configFindPermitted":
                        case "configGetEstimateImpact":
                        case "configGetRemotePolicies":
                        case "configGetXmlFile":
                        case "configGetXmlFileStr":
                        case "configInstallAllImpact":
                        case "configMoChangeEvent":
                        case "configRefreshIdentity":
                        case "configReleaseResolveContext":
                        case "configRenewResolveContext":
                        case "configResolveChildren":
                        case "configResolveChildrenSorted":
                        case "configResolveClass":
                        case "configResolveClassSorted":
                        case "configResolveClasses":
                        case "configResolveClassesSorted":
                        case "configResolveContext":
                        case "configResolveDn":
                        case "configResolveDns":
                        case "configResolveParent":
                        case "configScope":
                        case "equipmentClone":
                        case "equipmentInstantiateNNamedTemplate":
                        case "equipmentInstantiateNTemplate":
                        case "equipmentInstantiateTemplate":
                        case "equipmentResolveTemplates":
                        case "equipmentTemplatise":
                        case "eventRegisterEventChannel":
                        case "eventRegisterEventChannelResp":
                        case "eventSendEvent":
                        case "eventSendHeartbeat":
                        case "eventSubscribe":
                        case "eventUnRegisterEventChannel":
                        case "eventUnsubscribe":
                        case "externalMethod":
                        case "faultAckFault":
                        case "faultAckFaults":
                        case "faultResolveFault":
                        case "fsmDebugAction":
                        case "loggingSyncOcns":
                        case "lsClone":
                        case "lsInstantiateNNamedTemplate":
                        case "lsInstantiateNTemplate":
                        case "lsInstantiateTemplate":
                        case "lsResolveTemplates":
                        case "lsTemplatise":
                        case "lstorageCreateZoningFromInv":
                        case "methodResolveVessel":
                        case "methodVessel":
                        case "mgmtResolveBackupFilenames":
                        case "orgResolveElements":
                        case "orgResolveLogicalParents":
                        case "policyResolveNames":
                        case "policySetCentraleStorage":
                        case "poolResolveInScope":
                        case "statsClearInterval":
                        case "statsResolveThresholdPolicy":
                        case "statsSubscribe":
                        case "swatExample":
                        case "swatGetstats":
                        case "swatInject":
                        case "syntheticFSObjInventory":
                        case "syntheticFSObjInventoryB":
                        case "syntheticTestTx":
                        case "trigPerformTokenAction":
                            // The child is added before it loads, so it stays in the list even if
                            // its LoadFromXml throws partway through.
                            var moClass = ClassFactory.CreateObject(r.Name);
                            this.child.Add(moClass);
                            // The same handle given to this wrapper is passed to every child, so
                            // all calls read back share one handle.
                            moClass.LoadFromXml(r, handle);
                            break;
                        default:
                            // An unknown element and its whole subtree are dropped, so an unknown
                            // call produces no child rather than an error; this keeps newer
                            // payloads readable.
                            r.Skip();
                            fastForward = true;
                            break;
                    }
                }
            }
        }
    }
    

    /// MethodSet a class.
    /// <para>
    /// MethodSet mo
    /// </para>
    /// <para>
    /// categories: corepackage
    /// </para>

    
    public class MethodSet : UcsBase
    {
        
        
        /// <summary>
        /// Appends without checking for duplicates or null; children are written back in the order
        /// they were added.
        /// </summary>
        public void AddChild(ExternalMethod mo)
        {
            this.child.Add(mo);
        }
        
        
        /// <summary>
        /// Writes the element under the fixed name MethodSet; use the overload with localName to
        /// write the same content under another name.
        /// </summary>
        public override  void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option = default(WriteXmlOption))
        {
            this.WriteXml(w,"MethodSet", option);
        }
        
        
        public override  void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= default(WriteXmlOption))
        {
            w.WriteStartElement(localName);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        public override  void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null)
        {
            // Read before the attribute loop moves the reader onto an attribute node, because
            // IsEmptyElement only reports correctly while the reader sits on the element itself.
            var isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Attributes are walked and discarded; the next Read moves from the last attribute to
            // the first child.
            while (r.MoveToNextAttribute()) {
            }
            // A self-closing <MethodSet/> has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Skip leaves the reader on the node after the skipped subtree, so the next pass must
            // not call Read again; fastForward marks this case.
            var fastForward = false;
            // The first EndElement met at this depth is the wrapper's own closing tag, since each
            // child consumes its own subtree.
            while (fastForward || r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                
                fastForward = false;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // This list must stay identical to the one in Method.LoadFromXml, or the two
                    // wrappers will accept different calls.
                    switch (r.Name)
                    {
                        case "aaaChangeSelfPassword":
                        case "aaaCheckComputeAuthToken":
                        case "aaaCheckComputeExtAccess":
                        case "aaaGetAuthTokenClient":
                        case "aaaGetKVMLaunchUrl":
                        case "aaaGetNComputeAuthTokenByDn":
                        case "aaaKeepAlive":
                        case "aaaLogin":
                        case "aaaLogout":
                        case "aaaRefresh":
                        case "aaaTokenLogin":
                        case "aaaTokenRefresh":
                        case "apeBootPnuOs":
                        case "apeConfigureCMCLIF":
                        case "apeCreateHVVnic":
                        case "apeCreateSfish":
                        case "apeCreateVMVnic":
                        case "apeDeleteHVVnic":
                        case "apeDeleteSfish":
                        case "apeDeleteVMVnic":
                        case "apeGetAdaptorConnectivity":
                        case "apeGetApeFirmwareActiveSide":
                        case "apeGetInventoryFromStorageRegistrar":
                        case "apeGetIpFromSerial":
                        case "apeGetMcStats":
                        case "apeGetNextId":
                        case "apeGetPnuOSInventory":
                        case "apeGetServerFromIp":
                        case "apeGetSwitchApeFru":
                        case "apeInjectStimuli":
                        case "apeInsertNewChassis":
                        case "apeInsertNewFex":
                        case "apeInsertNewRack":
                        case "apeIssueAdaptorId":
                        case "apeIssueChassisId":
                        case "apeIssueFexId":
                        case "apeIssueRackId":
                        case "apeMcGet":
                        case "apeMcGetAttribute":
                        case "apeMcGetAttributeData":
                        case "apeMcGetBiosTokens":
                        case "apeMcGetFru":
                        case "apeMcGetParam":
                        case "apeMcGetReading":
                        case "apeMcGetSdr":
                        case "apeMcGetSmbios":
                        case "apeMcSet":
                        case "apeMcSetAttributeData":
                        case "apeMcSetParam":
                        case "apeMuxOffline":
                        case "apeRemoveDevice":
                        case "apeSetAdaptorFirmwareVersion":
                        case "apeSetApeSensorReading":
                        case "apeSetFlexFlashControllerFirmwareVersion":
                        case "apeSetFlexFlashControllerState":
                        case "apeSetFlexFlashVirtualRaidInformation":
                        case "apeSetMcStats":
                        case "apeSetServerLifeCycle":
                        case "apeSetSwitchInventory":
                        case "apeSetVmediaMounts":
                        case "apeTriggerSwInv":
                        case "apeUpdateApeFirmwareActiveSide":
                        case "apeUpdateApeFirmwareParamTable":
                        case "apeUpdateBIOSFirmwareVersion":
                        case "apeUpdateStorageCtlrFirmwareVersion":
                        case "computeGetInventory":
                        case "configCheckCompatibility":
                        case "configCheckConformance":
                        case "configCheckFirmwareUpdatable":
                        case "configConfFiltered":
                        case "configConfMo":
                        case "configConfMoGroup":
                        case "configConfMos":
                        case "configConfRename":
                        case "configCountClass":
                        case "configEstimateConfMos":
                        case "configEstimateImpact":
                        case "configFindDependencies":
                        case "configFindDnsByClassId":
                        case "configFindHostPackDependencies":
                        case "configFindPermitted":
                        case "configGetEstimateImpact":
                        case "configGetRemotePolicies":
                        case "configGetXmlFile":
                        case "configGetXmlFileStr":
                        case "configInstallAllImpact":
                        case "configMoChangeEvent":
                        case "configRefreshIdentity":
                        case "configReleaseResolveContext":
                        case "configRenewResolveContext":
                        case "configResolveChildren":
                        case "configResolveChildrenSorted":
                        case "configResolveClass":
                        case "configResolveClassSorted":
                        case "configResolveClasses":
                        case "configResolveClassesSorted":
                        case "configResolveContext":
                        case "configResolveDn":
                        case "configResolveDns":
                        case "configResolveParent":
                        case "configScope":
                        case "equipmentClone":
                        case "equipmentInstantiateNNamedTemplate":
                        case "equipmentInstantiateNTemplate":
                        case "equipmentInstantiateTemplate":
                        case "equipmentResolveTemplates":
                        case "equipmentTemplatise":
                        case "eventRegisterEventChannel":
                        case "eventRegisterEventChannelResp":
                        case "eventSendEvent":
                        case "eventSendHeartbeat":
                        case "eventSubscribe":
                        case "eventUnRegisterEventChannel":
                        case "eventUnsubscribe":
                        case "externalMethod":
                        case "faultAckFault":
                        case "faultAckFaults":
                        case "faultResolveFault":
                        case "fsmDebugAction":
                        case "loggingSyncOcns":
                        case "lsClone":
                        case "lsInstantiateNNamedTemplate":
                        case "lsInstantiateNTemplate":
                        case "lsInstantiateTemplate":
                        case "lsResolveTemplates":
                        case "lsTemplatise":
                        case "lstorageCreateZoningFromInv":
                        case "methodResolveVessel":
                        case "methodVessel":
                        case "mgmtResolveBackupFilenames":
                        case "orgResolveElements":
                        case "orgResolveLogicalParents":
                        case "policyResolveNames":
                        case "policySetCentraleStorage":
                        case "poolResolveInScope":
                        case "statsClearInterval":
                        case "statsResolveThresholdPolicy":
                        case "statsSubscribe":
                        case "swatExample":
                        case "swatGetstats":
                        case "swatInject":
                        case "syntheticFSObjInventory":
                        case "syntheticFSObjInventoryB":
                        case "syntheticTestTx":
                        case "trigPerformTokenAction":
                            // The child is added before it loads, so it stays in the list even if
                            // its LoadFromXml throws partway through.
                            var moClass = ClassFactory.CreateObject(r.Name);
                            this.child.Add(moClass);
                            moClass.LoadFromXml(r, handle);
                            break;
                        default:
                            // An unknown element and its whole subtree are dropped with no error.
                            r.Skip();
                            fastForward = true;
                            break;
                    }
                }
            }
        }
    }
    

    /// FenvezoManagedObject a class.
    /// <para>
    /// @Leaf mo
    /// </para>
    /// <para>
    /// categories: corepackage
    /// </para>
    

    
    public class FenvezoManagedObject : ManagedObject
    {
        /// <summary>
        /// Other names that classes use for the base dirty bits of ManagedObject.
        /// </summary>
        protected const uint FLD_MASK0_XTRA = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRAPROPS = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_PROP = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_CHANGE_SET = FLD_MASK0_XTRAPROPERTY;
        protected const uint DIRTY_MASK_DN = FLD_MASK0_DN;
        protected const uint DIRTY_MASK_RN = FLD_MASK0_RN;
        protected const uint DIRTY_MASK_STATUS = FLD_MASK0_STATUS;
        protected const uint DIRTY_MASK_XTRA_PROP = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRA_PROPERTIES = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XtraProperties = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRA_PROPS = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRA_PROPERTY = FLD_MASK0_XTRAPROPERTY;
        protected const uint __FLD_MASK0_DN = FLD_MASK0_DN;
        protected const uint __FLD_MASK0_RN = FLD_MASK0_RN;
        protected const uint __FLD_MASK0_STATUS = FLD_MASK0_STATUS;
        protected const uint __FLD_MASK0_XTRAPROPERTY = FLD_MASK0_XTRAPROPERTY;
        protected const uint dnMask = FLD_MASK0_DN;
        protected const uint rnMask = FLD_MASK0_RN;
        protected const uint statusMask = FLD_MASK0_STATUS;
        protected const uint xtraPropMask = FLD_MASK0_XTRAPROPERTY;
        /// <summary>
        /// The base bits together: dn, rn, status and the extra properties.
        /// </summary>
        protected const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;

        /// <summary>
        /// Read-only here; this property hides the base Ucs and only forwards to it, so it returns
        /// the same value the base holds.
        /// </summary>
        public string Ucs
        {
            get { return base.Ucs; }
        }

        /// <summary>
        /// Writes dn, rn, status and the extra properties; a class with properties of its own
        /// writes them in its own override.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changed field writes nothing at all.
            if (WriteXmlOption.Dirty == option && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_DN))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_RN))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY))
            {
                foreach (KeyValuePair<string, string> kvp in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads dn, rn and status and keeps every other attribute in XtraProperty, under its name
        /// with the first letter raised; children are built by ClassFactory from their tags.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                if (XmlNodeType.Element == r.NodeType)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
    }
}
