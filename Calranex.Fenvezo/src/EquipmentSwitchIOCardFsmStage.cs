/*
 * Holds one named stage record (its name, order, retry count, stage status and description) as a
 * managed object that is filled from XML and written back to XML. The static meta fields describe
 * each property's C# name, XML attribute name, type, access kind and allowed values. Meta ties
 * them together with the naming pattern "stage-[Name]", which MakeRn rebuilds by hand. LoadFromXml
 * copies the attributes it recognises into private fields, keeps unknown or unparsable ones in
 * xtraProperty, then builds child objects through ClassFactory. WriteXml emits the same attributes
 * and hands children to childWriteXml; the properties only read the fields, so LoadFromXml is the
 * only code here that sets them.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
// <summary>
// Properties specific to "Equipment Switch IOCard Fsm Stage".
// </summary>

namespace Calranex.Fenvezo
{
    public class EquipmentSwitchIOCardFsmStage : FenvezoManagedObject
    {
        #region Mo Constants
    
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Constants representing value of property Name
        /// </summary>	
        public const string NAME_EVACUATE_BEGIN = "EvacuateBegin";
        public const string NAME_EVACUATE_EXECUTE = "EvacuateExecute";
        public const string NAME_EVACUATE_FAIL = "EvacuateFail";
        public const string NAME_EVACUATE_SUCCESS = "EvacuateSuccess";
        public const string NAME_FE_CONN_BEGIN = "FeConnBegin";
        public const string NAME_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
        public const string NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
        public const string NAME_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
        public const string NAME_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
        public const string NAME_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
        public const string NAME_FE_CONN_FAIL = "FeConnFail";
        public const string NAME_FE_CONN_SUCCESS = "FeConnSuccess";
        public const string NAME_FE_PRESENCE_BEGIN = "FePresenceBegin";
        public const string NAME_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
        public const string NAME_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
        public const string NAME_FE_PRESENCE_FAIL = "FePresenceFail";
        public const string NAME_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
        public const string NAME_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
        public const string NAME_RESET_EVACUATE_BEGIN = "ResetEvacuateBegin";
        public const string NAME_RESET_EVACUATE_EXECUTE = "ResetEvacuateExecute";
        public const string NAME_RESET_EVACUATE_FAIL = "ResetEvacuateFail";
        public const string NAME_RESET_EVACUATE_SUCCESS = "ResetEvacuateSuccess";
        public const string NAME_NOP = "nop";
    
        /// <summary>
        /// Constants representing value of property StageStatus
        /// </summary>	
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        
        #endregion
        
        /// <summary>
        /// Descr's pattern admits up to 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_EVACUATE_BEGIN, NAME_EVACUATE_EXECUTE, NAME_EVACUATE_FAIL, NAME_EVACUATE_SUCCESS, NAME_FE_CONN_BEGIN, NAME_FE_CONN_CONFIGURE_END_POINT, NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT, NAME_FE_CONN_CONFIGURE_VIF_NS, NAME_FE_CONN_DISCOVER_CHASSIS, NAME_FE_CONN_ENABLE_CHASSIS, NAME_FE_CONN_FAIL, NAME_FE_CONN_SUCCESS, NAME_FE_PRESENCE_BEGIN, NAME_FE_PRESENCE_CHECK_LICENSE, NAME_FE_PRESENCE_CONFIG_CHASSIS_ID, NAME_FE_PRESENCE_FAIL, NAME_FE_PRESENCE_IDENTIFY, NAME_FE_PRESENCE_SUCCESS, NAME_RESET_EVACUATE_BEGIN, NAME_RESET_EVACUATE_EXECUTE, NAME_RESET_EVACUATE_FAIL, NAME_RESET_EVACUATE_SUCCESS, NAME_NOP}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        /// <summary>
        /// The pattern accepts up to five of none, del, mod, addchild and cascade separated by
        /// commas, such as "del,mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"}); 
            
        /// <summary>
        /// Status is the only property here marked ReadOnly; its pattern allows up to four of
        /// removed, created, modified and deleted separated by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Meta lists all ten property metas and the pattern "stage-[Name]"; MakeRn formats the
        /// same string by hand, so a change to one must be matched in the other.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentSwitchIOCardFsmStage", "equipmentSwitchIOCardFsmStage", "stage-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
            
        /// <summary>
        /// Assigns FLD_MASK0 outright, setting bits 0 to 3 together rather than marking one field.
        /// </summary>
        public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0; 
        }
        
        /// <summary>
        /// Each field stays at its default (null or 0) until LoadFromXml meets its attribute; dn,
        /// rn and status are not declared in this class but are read and written the same way.
        /// </summary>
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        private string childAction;
            
        public  string Descr { get { return descr; } }

        /// <remarks>
        /// Regex for acceptable values is ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        /// </remarks>
        public  string LastUpdateTime { get { return lastUpdateTime; } }

        public  string Name { get { return name; } }

        public  ushort Order { get { return order; } }

        public  byte Retry { get { return retry; } }

        /// <remarks>
        /// Regex for acceptable values is ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </remarks>
        public  string Sacl { get { return sacl; } }

        public  string StageStatus { get { return stageStatus; } }

        /// <summary>
        /// ChildAction is hidden from outside callers, yet LoadFromXml still fills it and WriteXml
        /// still emits it.
        /// </summary>
        protected internal String ChildAction { get { return childAction; } }

        /// <summary>
        /// The cast means any ManagedObject that is not a UcsBase throws InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    
        public static string[] AccessPrivilege = new string[] {""};
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentSwitchIOCardFsmStage", option);
        }
    
        
        /// <summary>
        /// Under any option other than Default the element is written with no attributes, because
        /// each attribute is guarded separately; under Dirty a clean object is skipped entirely,
        /// and children always receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("descr", descr); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("lastUpdateTime", lastUpdateTime); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("name", name); }
            // XmlConvert writes culture-independent text, so an order of 1200 becomes "1200" with
            // no group separator.
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("order", XmlConvert.ToString(order)); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("retry", XmlConvert.ToString(retry)); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("sacl", sacl); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("stageStatus", stageStatus); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("status", status); }
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r,  BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, because once the reader moves onto an attribute it
            // reports false and the check after the loop would not see a self-closing element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                
                // A value XmlConvert cannot parse lands in the catch: order="70000" overflows a
                // ushort and retry="abc" is not a number. The raw text is kept in xtraProperty
                // under Order or Retry, and the field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            lastUpdateTime = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "order":
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "stageStatus":
                            stageStatus = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Attributes this class does not know are not dropped but stored with
                        // their first letter upper-cased, so an attribute foo is kept as Foo.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {                    
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }                
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty)
                return;
            // Each child element is created from its tag name, added to child, then loads itself
            // with the same handle; the child reads up to its own end tag, so this loop next meets
            // either a sibling or this element's end tag, where it stops.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r,handle);
                }
            }
        }
    
        /// <summary>
        /// MakeRn("FeConnBegin") returns "stage-FeConnBegin"; the name is not checked against the
        /// listed constants.
        /// </summary>
        public static String MakeRn(string name) {
            return string.Format("stage-{0}", name);        
        }

        #region Fields masks
        /// <summary>
        /// Shift binds tighter than |, so the expression is 1 | 2 | 4 | 8 = 15, the low four bits
        /// that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1L << 0 
            | (uint)1L << 1 
            | (uint)1L << 2 
            | (uint)1L << 3;

        #endregion
    }
}
