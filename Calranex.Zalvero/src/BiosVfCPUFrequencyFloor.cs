/*
 * Represents one BIOS CPU setting whose value and identity fields are plain strings, converted to
 * and from XML elements. Reading an element sets dn, rn, status, childAction and the setting from
 * matching attributes, stores other attributes in xtraProperty, and loads nested elements as child
 * objects. Writing reverses this. In Dirty mode it relies on dirtyMask0, which the property setter
 * and MarkDirty update, to limit output to changed values.
 */
namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using System.Security;
    using Calranex.Ucs.Core;
    /// <summary>
    /// This class contains the properties of the BiosVfCPUFrequencyFloor managed object. You can create an instance of this class and use it to configure the BiosVfCPUFrequencyFloor managed object. This object also contains the MO name of the BiosVfCPUFrequencyFloor managed object and the properties that it contains.
    /// <para>Class definition of BiosVfCPUFrequencyFloor:<br></br>BIOS Advanced CPU configuration.
    /// </para>
    /// </summary>
    public class BiosVfCPUFrequencyFloor : ZalveroManagedObject
    {
        /// <summary>
        /// Both the capitalized and the lower-case forms are kept, and VpCPUFrequencyFloorMeta
        /// lists all five strings as allowed. Neither spelling is mapped to the other here.
        /// </summary>
        public const string VP_CPUFREQUENCY_FLOOR_DISABLED = "Disabled";
        public const string VP_CPUFREQUENCY_FLOOR_ENABLED = "Enabled";
        public const string _VP_CPUFREQUENCY_FLOOR_DISABLED = "disabled";
        public const string _VP_CPUFREQUENCY_FLOOR_ENABLED = "enabled";
        public const string VP_CPUFREQUENCY_FLOOR_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// The bit positions match WriteXml: dn 0x1, rn 0x2, status 0x4, extra attributes 0x8, and
        /// 0x10 for the setting.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        private const uint FLD_MASK0_VPCPUFREQUENCYFLOOR = 0x10U;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpCPUFrequencyFloorMeta = new UcsPropertyMeta("VpCPUFrequencyFloor", "vpCPUFrequencyFloor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCPUFrequencyFloor", "biosVfCPUFrequencyFloor", "CPU-FreqFloor", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCPUFrequencyFloorMeta }); // MO Meta

        public static readonly UcsMoMeta ModularMeta = BiosVfCPUFrequencyFloorModular.Meta; // Modular MO Meta


        internal String childAction;
        internal String vpCPUFrequencyFloor;
        public static string[] AccessPrivilege = new string[] { "admin" }; // Class level access domain privilege
    
        /// <summary>
        /// Sets the whole mask to 0x1F, overwriting any earlier state, so a Dirty write omits
        /// nothing.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    

        #region access child action
        protected internal string ChildAction { get { return childAction; } }
        #endregion

        #region access VpCPUFrequencyFloor
        /// <summary>
        /// The setter marks bit 0x10 without comparing values. The mask is only ORed here, so bits
        /// set earlier stay set.
        /// </summary>
        public string VpCPUFrequencyFloor { get { return vpCPUFrequencyFloor; } set { dirtyMask0 |= FLD_MASK0_VPCPUFREQUENCYFLOOR; vpCPUFrequencyFloor = value; } }
        #endregion


    #region class level method definitions
    /// <summary>
    /// Adds a child to this managed object. The child managed object to be added.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    #endregion
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full)
        {
            WriteXml(w, "biosVfCPUFrequencyFloor", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // When IsDirty reports false in Dirty mode, the whole element is skipped, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return; // nothing to write

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
            // In Dirty mode this attribute is written only if bit 0x10 is set. A mask of 0x10
            // gives 0x10 & 0x10 = 0x10, which is nonzero, while a mask of 0x4 gives 0 and skips
            // it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCPUFREQUENCYFLOOR) != 0) w.WriteAttributeString("vpCPUFrequencyFloor", vpCPUFrequencyFloor);
            // Every stored extra property is written under the single bit 0x8, with its first
            // letter turned back to lower case.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) { foreach(string prop in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Can be used to load a single XML element with object handle. Attributes of the object and its child objects are read from the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read while the reader is still on the element, because
            // MoveToNextAttribute below moves it onto attribute nodes.
            bool mirror = r.IsEmptyElement;

            SetHandle(handle);

            // Loops until no attributes remain. An element without attributes goes straight to the
            // content check.
            while (r.MoveToNextAttribute())
            {
                try {
                    if (r.Name != null) {
                        switch(r.Name) {
                            case "childAction" : childAction = r.Value; break;
                            case "dn" : dn = r.Value; break;
                            case "rn" : rn = r.Value; break;
                            case "status" : status = r.Value; break;
                            case "vpCPUFrequencyFloor" : vpCPUFrequencyFloor = r.Value; break;
                            default : 
                            // The first letter is raised when the name is stored as a key, and
                            // WriteXml lowers it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (Exception) {
                    // Property does not exist
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Stops here for a self-closing element, which has no children and no end tag to find.
            if (mirror == true) return;
            while (r.Read())
            {
                // Returns on this element's own end tag, since nested end tags are consumed by the
                // children's own LoadFromXml calls.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the factory is asked with ModelType.ALL. With a handle, the
                    // handle is cast to ZalveroHandle to get its model type.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ALL);
                    // The child is added before it loads, so it stays in the list even if its own
                    // loading throws.
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the relative name.
        /// </summary>
        /// <returns>The relative name</returns>
        public static string MakeRn()
        {
            // This is the same string as the relative name in Meta, so the two must stay equal.
            string name = "CPU-FreqFloor";
            return name;
        }
    
    }
}
