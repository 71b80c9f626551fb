/*
 * Holds one BIOS setting as strings and moves it to and from XML. LoadFromXml fills the fields
 * from an element's attributes and builds child objects from nested elements, and WriteXml writes
 * them back out. The property setter ORs a bit into the inherited dirtyMask0, which the Dirty
 * write option reads so that only changed attributes are sent; MarkDirty sets all bits so the next
 * Dirty write sends everything. Unknown attributes are kept in xtraProperty and written back.
 */
namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using System.Security;
    using Calranex.Ucs.Core;
    /// <summary>
    /// This class contains the properties of the BiosVfCPUEnergyPerformance managed object. You can create an instance of this class and use it to configure the BiosVfCPUEnergyPerformance managed object. This object also contains the MO name of the BiosVfCPUEnergyPerformance managed object and the properties that it contains.
    /// <para>Class definition of BiosVfCPUEnergyPerformance:<br></br>BIOS Performance configuration.
    /// </para>
    /// </summary>
    public class BiosVfCPUEnergyPerformance : ZalveroManagedObject
    {
        /// <summary>
        /// These are the five accepted values. The same strings are listed in
        /// VpCPUEnergyPerformanceMeta, so a change here must be made there too.
        /// </summary>
        public const string VP_CPUENERGY_PERFORMANCE_BALANCED_ENERGY = "balanced-energy";
        public const string VP_CPUENERGY_PERFORMANCE_BALANCED_PERFORMANCE = "balanced-performance";
        public const string VP_CPUENERGY_PERFORMANCE_ENERGY_EFFICIENT = "energy-efficient";
        public const string VP_CPUENERGY_PERFORMANCE_PERFORMANCE = "performance";
        public const string VP_CPUENERGY_PERFORMANCE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// dirtyMask0 bits as WriteXml reads them: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties
        /// and 0x10 vpCPUEnergyPerformance. The value 0x1F sets all five.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        private const uint FLD_MASK0_VPCPUENERGYPERFORMANCE = 0x10U;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpCPUEnergyPerformanceMeta = new UcsPropertyMeta("VpCPUEnergyPerformance", "vpCPUEnergyPerformance", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "balanced-energy", "balanced-performance", "energy-efficient", "performance", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCPUEnergyPerformance", "biosVfCPUEnergyPerformance", "CPU-EngPerfBias", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCPUEnergyPerformanceMeta }); // MO Meta

        public static readonly UcsMoMeta ModularMeta = BiosVfCPUEnergyPerformanceModular.Meta; // Modular MO Meta


        internal String childAction;
        internal String vpCPUEnergyPerformance;
        public static string[] AccessPrivilege = new string[] { "admin" }; // Class level access domain privilege
    
        /// <summary>
        /// Assigns the mask rather than ORing into it, so every bit in FLD_MASK0 is set afterwards.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    

        #region access child action
        protected internal string ChildAction { get { return childAction; } }
        #endregion

        #region access VpCPUEnergyPerformance
        /// <summary>
        /// Any assignment sets bit 0x10, even one that stores the current value again. Starting
        /// from a mask of 0, the mask becomes 0x10, and a Dirty write then emits only this
        /// attribute.
        /// </summary>
        public string VpCPUEnergyPerformance { get { return vpCPUEnergyPerformance; } set { dirtyMask0 |= FLD_MASK0_VPCPUENERGYPERFORMANCE; vpCPUEnergyPerformance = value; } }
        #endregion


    #region class level method definitions
    /// <summary>
    /// Adds a child to this managed object. The child managed object to be added.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    #endregion
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full)
        {
            WriteXml(w, "biosVfCPUEnergyPerformance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return; // nothing to write

            w.WriteStartElement(localName);
            // childAction has no dirty bit and is written only in Full mode.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCPUENERGYPERFORMANCE) != 0) w.WriteAttributeString("vpCPUEnergyPerformance", vpCPUEnergyPerformance);
            // LoadFromXml stored extra names with an upper-case first letter, so the letter is
            // lowered again here. An attribute "foo" is kept as "Foo" and written as "foo".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) { foreach(string prop in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Can be used to load a single XML element with object handle. Attributes of the object and its child objects are read from the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool mirror = r.IsEmptyElement;

            SetHandle(handle);

            // Known names go to their fields by exact, case-sensitive match. Any other name, or an
            // exception while assigning, goes to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try {
                    if (r.Name != null) {
                        switch(r.Name) {
                            case "childAction" : childAction = r.Value; break;
                            case "dn" : dn = r.Value; break;
                            case "rn" : rn = r.Value; break;
                            case "status" : status = r.Value; break;
                            case "vpCPUEnergyPerformance" : vpCPUEnergyPerformance = r.Value; break;
                            default : 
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

            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that come after it.
            if (mirror == true) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own content, so the first end tag seen
                // here belongs to this element, and the reader is left on it.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The factory picks the class by element name. It uses the handle's model type
                    // when a handle is given and ModelType.ALL when not.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ALL);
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
            string name = "CPU-EngPerfBias";
            return name;
        }
    
    }
}
