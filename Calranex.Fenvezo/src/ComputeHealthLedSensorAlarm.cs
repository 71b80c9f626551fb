/*
 * Models one alarm record of a health LED sensor as a managed object. Its read-only attributes are
 * filled only by loading, and SensorId is the naming key that forms its relative name. Setters of
 * the writable fields record changes in dirtyMask0, and WriteXml uses those bits so that a Dirty
 * write sends only changed attributes while All sends everything. LoadFromXml fills fields
 * directly from attributes without touching the mask, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory.
 */
using System;
using System.Web;
using System.Xml;
using io = System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputeHealthLedSensorAlarm : FenvezoManagedObject 
    {
        /// <summary>
        /// 63 is 0x3F, which sets all six tracked bits: bit 0 dn, 1 rn, 2 status, 3 extra
        /// properties, 4 childAction and 5 sensorId. A Dirty write that follows emits every one of
        /// them.
        /// </summary>
        public override void MarkDirty() {dirtyMask0=FLD_MASK0;}

        #region Read-only fields

        /// <summary>
        /// Bits 0 to 3 are tested with literal masks in WriteXml rather than with named constants.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_SENSORID = (uint)1 << 5;
        private const uint FLD_MASK0 = (uint)63;
        #endregion

        #region Read-only fields

        /// <summary>
        /// alarmDesc, alarmSeverity, sacl and sensorName have no setters and are written only with
        /// WriteXmlOption.All, so they never go out in a Dirty write.
        /// </summary>
        private string alarmDesc;
        private string alarmSeverity;
        private string childAction;
        private string sacl;
        private UInt16 sensorId;
        private string sensorName;
        #endregion

        #region Constants
        /// <summary>
        /// These are also listed in AlarmSeverityMeta; LoadFromXml stores whatever text arrives
        /// without checking it against them.
        /// </summary>
        public const string ALARM_SEVERITY_MINOR = "minor";
        public const string ALARM_SEVERITY_SEVERE = "severe";
        #endregion

        #region Meta

        public static readonly UcsPropertyMeta AlarmDescMeta = new UcsPropertyMeta("AlarmDesc",   "alarmDesc", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public string AlarmDesc
        {
            get { return alarmDesc; }
        }
        

        public static readonly UcsPropertyMeta AlarmSeverityMeta = new UcsPropertyMeta("AlarmSeverity",   "alarmSeverity", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"minor", "severe"}, new string[] {"0-4294967295"});
        public string AlarmSeverity
        {
            get { return alarmSeverity; }
        }
        


        /// <summary>
        /// Even though this is protected internal, its setter still sets bit 4, so a Dirty write
        /// includes childAction.
        /// </summary>
        protected internal string ChildAction 
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn",   "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn",   "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// The pattern allows up to five comma-separated entries from none, del, mod, addchild and
        /// cascade, for example "del,mod"; it is declared here but not enforced by this class.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl",   "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public string Sacl
        {
            get { return sacl; }
        }
        


        /// <summary>
        /// Naming access: this is the key inserted into the sensor-alarm-[SensorId] pattern in Meta
        /// and by MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta SensorIdMeta = new UcsPropertyMeta("SensorId",   "sensorId", typeof(UInt16), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public UInt16 SensorId  
        {
            get { return sensorId; }
            // Setting the value sets bit 5 even when it is unchanged, so assigning the same id
            // again still makes it part of a Dirty write.
            set { dirtyMask0 |= FLD_MASK0_SENSORID; sensorId = value; }
        }
        

        public static readonly UcsPropertyMeta SensorNameMeta = new UcsPropertyMeta("SensorName",   "sensorName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public string SensorName
        {
            get { return sensorName; }
        }
        

        /// <summary>
        /// Status has metadata but no property in this class; the status field it describes is
        /// written under bit 2.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status",   "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            

        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeHealthLedSensorAlarm", "computeHealthLedSensorAlarm", "sensor-alarm-[SensorId]", _VersionMeta.Version212a, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[] { AlarmDescMeta,
AlarmSeverityMeta,
DnMeta,
RnMeta,
SaclMeta,
SensorIdMeta,
SensorNameMeta,
StatusMeta });

        #endregion
        /// <summary>
        /// Holds the same four privileges as Meta, but as a separate public array, so changing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","pn-equipment","pn-maintenance","pn-policy"};

        #region Public instance methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computeHealthLedSensorAlarm", option);
        }

        /// <summary>
        /// A Dirty write of an object that IsDirty reports as clean emits nothing, not even an
        /// empty element, so its children are skipped too.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("alarmDesc", this.alarmDesc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("alarmSeverity", this.alarmSeverity);
            }
            // Any option other than Dirty writes this attribute; Dirty writes it only when bit 4
            // is set. For example, with dirtyMask0 = 0x10, childAction is the only bit-gated
            // attribute emitted.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SENSORID) != 0)
            {
                // XmlConvert gives the invariant decimal form, so 12 becomes "12".
                w.WriteAttributeString("sensorId", XmlConvert.ToString(this.sensorId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sensorName", this.sensorName);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Extra properties collected on load go back out with their first letter lowered
                // again, reversing the FirstCharUpper used when they were stored.
                foreach(string key in xtraProperty.Keys)
                       w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// isEmpty is captured before the attributes are visited because IsEmptyElement is false on
        /// attribute nodes. Fields are assigned directly rather than through setters, so loading
        /// leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                 try {
                    switch(r.Name)
                    {
                        case "alarmDesc":
                            alarmDesc = r.Value;
                            break;
                        case "alarmSeverity":
                            alarmSeverity = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "sensorId":
                            sensorId = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "sensorName":
                            sensorName = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with an uppercase first letter,
                            // so fooBar is stored as FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
                    if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes whatever object ClassFactory creates for its
                    // name, and it is added to the list before its own LoadFromXml runs.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,handle);
                }
            }
        }

        #endregion
        #region Path generation
        /// <summary>
        /// For example, sensorId 7 gives "sensor-alarm-7", matching the naming pattern in Meta.
        /// </summary>
        public static string MakeRn(UInt16 sensorId)
        {
            return string.Format("sensor-alarm-{0}", sensorId.ToString());
        }
        #endregion
    }
}
