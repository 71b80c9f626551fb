/*
 * Holds the resume-on-AC-power-loss setting, with its delay and delay type, and moves it to and
 * from XML. Each public setter turns on its own bit in the inherited dirtyMask0. WriteXml in Dirty
 * mode uses those bits, and the lower bits for dn, rn, status and the extra properties, to decide
 * which attributes to write. childAction is read-only here: only LoadFromXml assigns it, and it is
 * written only in All mode. LoadFromXml parses delay as an unsigned number and keeps unknown or
 * unparsable attributes in xtraProperty. It then loads the nested elements through ClassFactory.
 * The static constructor fills the metadata once, before the type is first used.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{    
    /// <summary>
    /// Resume on AC Power Loss
    /// </summary>
    public class BiosVfResumeOnACPowerLoss : ZalveroManagedObject
    {
        /// <summary>
        /// The delayType constants match the two values that DelayTypeMeta allows, and the four
        /// vpResumeOnACPowerLoss constants match VpResumeOnACPowerLossMeta; neither setter checks a
        /// value against them.
        /// </summary>
        public const string DELAY_TYPE_FIXED = "fixed";
        public const string DELAY_TYPE_RANDOM = "random";
        public const string VP_RESUME_ON_ACPOWER_LOSS_LAST_STATE = "last-state";
        public const string VP_RESUME_ON_ACPOWER_LOSS_PLATFORM_DEFAULT = "platform-default";
        public const string VP_RESUME_ON_ACPOWER_LOSS_RESET = "reset";
        public const string VP_RESUME_ON_ACPOWER_LOSS_STAY_OFF = "stay-off";
        /// <summary>
        /// Delay, delayType and the resume setting use bits 4, 5 and 6 (16, 32, 64); bits 0 to 3
        /// stay with dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DELAY = (uint)1 << 4;

        private const uint FLD_MASK0_DELAYTYPE = (uint)1 << 5;

        private const uint FLD_MASK0_VPRESUMEONACPOWERLOSS = (uint)1 << 6;

        /// <summary>
        /// 15 | 16 | 32 | 64 gives 127, so MarkDirty flags all seven bits at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | FLD_MASK0_DELAY | FLD_MASK0_DELAYTYPE | FLD_MASK0_VPRESUMEONACPOWERLOSS;
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter and no dirty bit: it holds whatever LoadFromXml last read, or null.
        /// </summary>
        private string childAction;

        /// <summary>
        /// DelayMeta lists 0-240, but neither the setter nor LoadFromXml limits the value, so any
        /// uint is kept and written.
        /// </summary>
        private uint delay;

        private string delayType;

        private string vpResumeOnACPowerLoss;

        /// <summary>
        /// [read-only] The raw value of "childAction" property.
        /// </summary>  
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Delay value for resume on AC power loss
        /// </summary>        
        public uint Delay
        {
            get
            {
                return this.delay;
            }
            set
            {
                this.delay = value;
                // Example: starting from an empty mask, Delay = 30 leaves dirtyMask0 at 16, so a
                // Dirty write emits only delay="30" among the named attributes.
                this.dirtyMask0 |= FLD_MASK0_DELAY;
            }
        }

        /// <summary>
        /// Delay type for resume on AC power loss
        /// </summary>        
        public string DelayType
        {
            get
            {
                return this.delayType;
            }
            set
            {
                this.delayType = value;
                this.dirtyMask0 |= FLD_MASK0_DELAYTYPE;
            }
        }

        /// <summary>
        /// The system resume on ac power loss configuration for this platform.
        /// </summary>        
        public string VpResumeOnACPowerLoss
        {
            get
            {
                return this.vpResumeOnACPowerLoss;
            }
            set
            {
                this.vpResumeOnACPowerLoss = value;
                this.dirtyMask0 |= FLD_MASK0_VPRESUMEONACPOWERLOSS;
            }
        }

        /// <exclude>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }        

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfResumeOnACPowerLoss", option);
        }

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Unlike the attributes below, which pass for any option other than Dirty, childAction
            // is written only for All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DELAY) != 0))
                w.WriteAttributeString("delay", System.Xml.XmlConvert.ToString(this.delay));
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DELAYTYPE) != 0))
                w.WriteAttributeString("delayType", this.delayType);
            // Attributes are written in alphabetical order of their names, so dn follows delayType
            // even though its dirty bit is lower.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)2) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)4) != 0))
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_VPRESUMEONACPOWERLOSS) != 0))
                w.WriteAttributeString("vpResumeOnACPowerLoss", this.vpResumeOnACPowerLoss);
            foreach (string xtraKey in xtraProperty.Keys)
            {
                // The test does not depend on the key, so either every extra property is written
                // or none is.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)8) != 0))
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
            }
            this.childWriteXml (w, option);
            w.WriteEndElement();
        }

        /// <exclude>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is taken while the reader still sits on the element; after
            // MoveToNextAttribute it would describe an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "delay":
                            // XmlConvert.ToUInt32 throws FormatException for "abc" and
                            // OverflowException for "-1" or "4294967296"; the catch below then
                            // stores the raw text in xtraProperty and delay keeps its earlier
                            // value, while "300" parses and is stored.
                            this.delay = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "delayType":
                            this.delayType = r.Value;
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
                        case "vpResumeOnACPowerLoss":
                            this.vpResumeOnACPowerLoss = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The value goes into xtraProperty under the same key the default case would
                    // use, so WriteXml writes it back unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For a self-closing element the reader is already past it, and reading further would
            // treat its siblings as children.
            if (empty) return;
            // Ends at this element's own end tag; nested elements are consumed by their own
            // LoadFromXml before the loop sees the next node.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The model type only comes from an ZalveroHandle; with no handle, 0 is passed.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    this.child.Add(child);
                    // The child is added to the list before its contents are read, so it stays
                    // attached even if loading it throws.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <exclude>
        public static string[] AccessPrivilege;
        /// <exclude>
        public static readonly UcsPropertyMeta DelayMeta;

        /// <exclude>
        public static readonly UcsPropertyMeta DelayTypeMeta;

        /// <exclude>
        public static readonly UcsPropertyMeta DnMeta;

        /// <exclude>
        public static readonly UcsPropertyMeta RnMeta;

        /// <exclude>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <exclude>
        public static readonly UcsPropertyMeta VpResumeOnACPowerLossMeta;

        /// <exclude>
        public static readonly UcsMoMeta Meta;

        /// <exclude>
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Returns the constant "Resume-on-AC-power-loss", the rn that Meta is given, since the
        /// name takes no property values.
        /// </summary>
        public static string MakeRn()
        {
            string retRn = "";            
            retRn += "Resume-on-AC-power-loss";
            
            return retRn;
            
        }
        /// <exclude>
        public BiosVfResumeOnACPowerLoss ()
        {
        }

        static BiosVfResumeOnACPowerLoss() 
        {
            // DelayMeta is the only metadata here with a range other than 0-4294967295: it gives
            // 0-240 for the uint delay.
            DelayMeta = new UcsPropertyMeta("Delay", "delay", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-240"});
            DelayTypeMeta = new UcsPropertyMeta("DelayType", "delayType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fixed", "random"}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The platform-default constant is among the allowed values listed here.
            VpResumeOnACPowerLossMeta = new UcsPropertyMeta("VpResumeOnACPowerLoss", "vpResumeOnACPowerLoss", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"last-state", "platform-default", "reset", "stay-off"}, new string[] {"0-4294967295"});

            // Meta allows admin, read-only and user, the same three names that AccessPrivilege
            // holds in a different order, and lists all six property metas.
            Meta = new UcsMoMeta("BiosVfResumeOnACPowerLoss", "biosVfResumeOnACPowerLoss", "Resume-on-AC-power-loss", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DelayMeta, DelayTypeMeta, DnMeta, RnMeta, StatusMeta, VpResumeOnACPowerLossMeta});
            // Reading BiosVfResumeOnACPowerLossModular.Meta starts that class's static
            // initialization from inside this one.
            ModularMeta = BiosVfResumeOnACPowerLossModular.Meta;
            AccessPrivilege = new string[] {"admin", "user", "read-only"};

        }
    }

}
