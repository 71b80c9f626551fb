/*
 * Holds an operational power requirement of full, none or standby under the fixed relative name
 * disccap. The setters for childAction and operPowerRequirement set their dirty bits. WriteXml
 * writes either every gated attribute or, under Dirty, only those whose bits are set. LoadFromXml
 * assigns the fields straight from the reader's attributes and then recurses into any child
 * elements. Both Meta and AccessPrivilege name the read-only privilege.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// EquipmentDiscoveryCap
    /// Server discovery capability.
    /// </summary>
    [CLSCompliant(false)]
    public class EquipmentDiscoveryCap : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These three values match the allowed list in OperPowerRequirementMeta; the setter stores
        /// any string without checking.
        /// </summary>
        public const string OPER_POWER_REQUIREMENT_FULL = "full";
        
        public const string OPER_POWER_REQUIREMENT_NONE = "none";
        
        public const string OPER_POWER_REQUIREMENT_STANDBY = "standby";
        
        /// <summary>
        /// Bit 0x10 tracks childAction and 0x20 tracks operPowerRequirement; WriteXml tests 0x1,
        /// 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        
        const uint FLD_MASK0_OPERPOWERREQUIREMENT = 0x20;
        
        /// <summary>
        /// 0x3F is all six bits, 0x1 through 0x20.
        /// </summary>
        const uint FLD_MASK0 = 0x3F;
        #endregion
        
        #region Metadata
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Marked ReadWrite, matching the public setter below, which sets bit 0x20.
        /// </summary>
        public static readonly UcsPropertyMeta OperPowerRequirementMeta = new UcsPropertyMeta("OperPowerRequirement", "operPowerRequirement", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "full", "none", "standby" }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Fixed rn disccap, the read-only privilege, and an empty sixth argument.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentDiscoveryCap", "equipmentDiscoveryCap", "disccap", _VersionMeta.Version142b, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, OperPowerRequirementMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion
        
        #region Constructors
        static EquipmentDiscoveryCap()
        {
        }
        
        public EquipmentDiscoveryCap()
        {
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit in 0x3F is set afterwards.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Properties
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
        
        public string OperPowerRequirement
        {
            get
            {
                return this.operPowerRequirement;
            }
            set
            {
                // Setting any value marks the attribute for the next Dirty write, even if the
                // value is unchanged.
                this.dirtyMask0 |= FLD_MASK0_OPERPOWERREQUIREMENT;
                this.operPowerRequirement = value;
            }
        }
        
        /// <summary>
        /// Has a getter only; LoadFromXml is its only writer, and WriteXml emits it only under All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion
        
        #region Methods
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentDiscoveryCap", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes no element and visits no children.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under any option other than Dirty, each gated attribute is written; under Dirty only
            // when its bit is set. For example, a mask of 0x20 produces operPowerRequirement
            // alone.
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_CHILDACTION & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x1 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((FLD_MASK0_OPERPOWERREQUIREMENT & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("operPowerRequirement", this.operPowerRequirement);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x2 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no dirty bit, so an option that is neither All nor Dirty also leaves it
            // out.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x4 & dirtyMask0) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0x8 & dirtyMask0) != 0)))
            {
                // LoadFromXml stores extra keys with an upper-case first letter, and this loop
                // lowers it again, so the written name matches the one that was read.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader is on an attribute it no
            // longer reports the element's own empty state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unknown names go to xtraProperty instead of being dropped, and the catch
                    // does the same if an assignment throws.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "operPowerRequirement":
                            this.operPowerRequirement = r.Value;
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
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag to read past.
            if ((isEmpty == true))
            {
                return;
            }
            // Each child element loads itself up to its own end tag, so the EndElement that stops
            // this loop is this element's own.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn()
        {
            // Returns a constant because this rn has no naming part, which matches the disccap
            // pattern in Meta.
            return "disccap";
        }
        #endregion
        #region Members
        /// <summary>
        /// Lists the same read-only privilege that Meta names.
        /// </summary>
        public static string[] AccessPrivilege = {
            "read-only"
        };
        private string childAction;
        private string operPowerRequirement;
        private string sacl;
        #endregion
    }
}
