/*
 * Models a chassis statistics object whose values come only from XML. A static constructor runs
 * once and builds one property descriptor per attribute, then a class descriptor that lists them.
 * LoadFromXml copies each recognized attribute into a typed field and sends unknown or unparsable
 * attributes to xtraProperty. It then builds child objects from nested elements through
 * ClassFactory. WriteXml writes the same attribute names back under one element and hands children
 * to the base class, so the attribute spellings in the two methods must stay in step.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo {
    /// <summary>
    /// Each instance holds one snapshot of chassis I2C error counters and input and output power
    /// readings. Meta registers the type as read-only, with rn "stats", under a parent of class
    /// EquipmentChassisStatsHist.
    /// </summary>
    public class EquipmentChassisStats : FenvezoManagedObject {
        /// <summary>
        /// The four accepted Suspect values are passed as the defined values of SuspectMeta, but
        /// LoadFromXml stores whatever string arrives without checking it against them.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// MarkDirty writes this mask; 0xf sets the four lowest bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0xfu);
        /// <summary>
        /// There is one descriptor per serialized property; the static constructor fills each one
        /// and collects them, in declaration order, into the properties array of Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisI2CErrorsMeta;
        public static readonly UcsPropertyMeta ChassisI2CErrorsAvgMeta;
        public static readonly UcsPropertyMeta ChassisI2CErrorsMaxMeta;
        public static readonly UcsPropertyMeta ChassisI2CErrorsMinMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InputPowerMeta;
        public static readonly UcsPropertyMeta InputPowerAvgMeta;
        public static readonly UcsPropertyMeta InputPowerMaxMeta;
        public static readonly UcsPropertyMeta InputPowerMinMeta;
        public static readonly UcsPropertyMeta IntervalsMeta;
        public static readonly UcsPropertyMeta OutputPowerMeta;
        public static readonly UcsPropertyMeta OutputPowerAvgMeta;
        public static readonly UcsPropertyMeta OutputPowerMaxMeta;
        public static readonly UcsPropertyMeta OutputPowerMinMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        public static readonly UcsPropertyMeta UpdateMeta;

        /// <summary>
        /// This class-level descriptor is built last in the static constructor, after every
        /// property descriptor it references exists.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// These back the read-only properties below; within this class only LoadFromXml assigns
        /// them, so they hold default values (zero or null) until an XML load supplies them.
        /// </summary>
        private ulong _ChassisI2CErrors;
        private ulong _ChassisI2CErrorsAvg;
        private ulong _ChassisI2CErrorsMax;
        private ulong _ChassisI2CErrorsMin;
        /// <summary>
        /// It is read and written as the childAction attribute, but the static constructor gives it
        /// no property descriptor.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Power readings are parsed with XmlConvert.ToSingle, so XML values such as "INF" or "NaN"
        /// load as infinity or NaN rather than failing.
        /// </summary>
        private float inputPower;
        private float inputPowerAvg;
        private float inputPowerMax;
        private float inputPowerMin;
        private uint intervals;
        private float outputPower;
        private float outputPowerAvg;
        private float outputPowerMax;
        private float outputPowerMin;
        private string sacl;
        /// <summary>
        /// Holds the raw attribute text, so a value outside the four SUSPECT_ constants is kept as
        /// it arrived.
        /// </summary>
        private string suspect;
        private string thresholded;
        /// <summary>
        /// Kept as the raw string and never parsed, so the pattern in TimeCollectedMeta is not
        /// applied when loading.
        /// </summary>
        private string timeCollected;
        private uint update;

        /// <summary>
        /// Hides the base member of the same name; it holds the same three privileges as
        /// creationPrivil in the static constructor, but as a separate array.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin", "operations", "read-only"};

        #region Constructor
        /// <summary>
        /// Runs once, before first use of the type. Every block sets the same ten locals and then
        /// builds one descriptor from them, so a block must assign all ten before its constructor
        /// call or it picks up the previous block's values.
        /// </summary>
        static EquipmentChassisStats() {
            string propName;
            string propDefinition;
            Type propType;
            UcsVersion propVersionIntroduced;
            UcsPropertyMeta.AccessType propAccess;
            // Stays null for every property except Dn and Rn, which set mask 0x0 and offset 256.
            uint? propMask;
            uint? propOffset;
            string propRegex;
            string[] propDefinedValues;
            string[] propRange;
            // Name and definition are identical only for the four I2C properties; the others pair
            // a capitalized name with a lowercase-first definition, such as InputPower with
            // inputPower.
            propName = "ChassisI2CErrors";
            propDefinition = "ChassisI2CErrors";
            propType = typeof(ulong);
            propVersionIntroduced = _VersionMeta.Version224a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            // Each block assigns fresh arrays, so no two descriptors share a defined-values or
            // range array instance.
            propDefinedValues = new string[] {};
            // The range 0-4294967295 is the full uint span. Every property receives it, including
            // the string and float ones, even though the ChassisI2CErrors fields are ulong.
            propRange = new string[] {"0-4294967295"};
            ChassisI2CErrorsMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "ChassisI2CErrorsAvg";
            propDefinition = "ChassisI2CErrorsAvg";
            propType = typeof(ulong);
            // The three aggregate I2C error descriptors use Version227b, while ChassisI2CErrors
            // uses Version224a and most other properties use Version111j.
            propVersionIntroduced = _VersionMeta.Version227b;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            ChassisI2CErrorsAvgMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "ChassisI2CErrorsMax";
            propDefinition = "ChassisI2CErrorsMax";
            propType = typeof(ulong);
            propVersionIntroduced = _VersionMeta.Version227b;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            ChassisI2CErrorsMaxMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "ChassisI2CErrorsMin";
            propDefinition = "ChassisI2CErrorsMin";
            propType = typeof(ulong);
            propVersionIntroduced = _VersionMeta.Version227b;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            ChassisI2CErrorsMinMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Dn";
            propDefinition = "dn";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn and Rn are the only descriptors given a mask and an offset; every other block
            // passes null for both.
            propMask = 0x0u;
            propOffset = 256;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            DnMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "InputPower";
            propDefinition = "inputPower";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            InputPowerMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "InputPowerAvg";
            propDefinition = "inputPowerAvg";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            InputPowerAvgMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "InputPowerMax";
            propDefinition = "inputPowerMax";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            InputPowerMaxMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "InputPowerMin";
            propDefinition = "inputPowerMin";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            InputPowerMinMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Intervals";
            propDefinition = "intervals";
            propType = typeof(uint);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            IntervalsMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "OutputPower";
            propDefinition = "outputPower";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            OutputPowerMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "OutputPowerAvg";
            propDefinition = "outputPowerAvg";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            OutputPowerAvgMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "OutputPowerMax";
            propDefinition = "outputPowerMax";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            OutputPowerMaxMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "OutputPowerMin";
            propDefinition = "outputPowerMin";
            propType = typeof(float);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            OutputPowerMinMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Rn";
            propDefinition = "rn";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = 0x0u;
            propOffset = 256;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            RnMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Sacl";
            propDefinition = "sacl";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version302a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            // Allows up to four comma-terminated entries from none, del, mod, addchild and
            // cascade, then at most one more without a comma. For example, "del,mod" matches as
            // one terminated entry plus a final one.
            propRegex = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            SaclMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Status";
            propDefinition = "status";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            // Status is the only descriptor marked ReadWrite; every other property here is
            // ReadOnly.
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            propMask = null;
            propOffset = null;
            // Allows up to three comma-terminated entries from removed, created, modified and
            // deleted plus one final entry, for example "created,modified".
            propRegex = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            StatusMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Suspect";
            propDefinition = "suspect";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            // Suspect is the only property with defined values, and they are the four SUSPECT_
            // constants.
            propDefinedValues = new string[] {SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES};
            propRange = new string[] {"0-4294967295"};
            SuspectMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Thresholded";
            propDefinition = "thresholded";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            ThresholdedMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "TimeCollected";
            propDefinition = "timeCollected";
            propType = typeof(string);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            // Pattern for a timestamp: four digits, dash, two digits, dash, two digits, a literal
            // T, hh:mm:ss, then an optional dot followed by exactly three digits.
            propRegex = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            TimeCollectedMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            propName = "Update";
            propDefinition = "update";
            propType = typeof(uint);
            propVersionIntroduced = _VersionMeta.Version111j;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            propMask = null;
            propOffset = null;
            propRegex = null;
            propDefinedValues = new string[] {};
            propRange = new string[] {"0-4294967295"};
            UpdateMeta = new UcsPropertyMeta(propName, propDefinition, propType, propVersionIntroduced, propAccess, propMask, propOffset, propRegex, propDefinedValues, propRange);
            // mln and moClassName differ only in the case of the first letter; moClassName is the
            // element name that the one-argument WriteXml overload writes.
            string mln = "EquipmentChassisStats";
            string moClassName = "equipmentChassisStats";
            // Must agree with MakeRn, which returns the same literal.
            string rn = "stats";
            UcsVersion version = _VersionMeta.Version111j;
            UcsMoMeta.AccessType access = UcsMoMeta.AccessType.ReadOnly;
            string[] parentMoOrDns = {"EquipmentChassisStatsHist" };
            string[] creationPrivil = {"admin", "operations", "read-only"};
            // Lists all 21 property descriptors; ChildAction has no entry here although it is
            // serialized.
            UcsPropertyMeta[] properties =  {
                    ChassisI2CErrorsMeta, ChassisI2CErrorsAvgMeta, ChassisI2CErrorsMaxMeta, ChassisI2CErrorsMinMeta, DnMeta, InputPowerMeta, 
                    InputPowerAvgMeta, InputPowerMaxMeta, InputPowerMinMeta, IntervalsMeta, OutputPowerMeta, OutputPowerAvgMeta, 
                    OutputPowerMaxMeta, OutputPowerMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, 
                    UpdateMeta};
            // The parent list and creation privileges are arrays built here, so Meta does not
            // share them with AccessPrivilege.
            Meta = new UcsMoMeta(mln, moClassName, rn, version, access, parentMoOrDns, creationPrivil, properties);
        }
        #endregion

        #region Property methods

        /// <summary>
        /// Assigns rather than ORs the mask, so any bits of dirtyMask0 outside FLD_MASK0 are
        /// cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These are getter-only; callers cannot change the values directly, and inside this class
        /// only another LoadFromXml call updates them.
        /// </summary>
        public ulong ChassisI2CErrors {
            get {
                return this._ChassisI2CErrors;
            }
        }

        public ulong ChassisI2CErrorsAvg {
            get {
                return this._ChassisI2CErrorsAvg;
            }
        }

        public ulong ChassisI2CErrorsMax {
            get {
                return this._ChassisI2CErrorsMax;
            }
        }

        public ulong ChassisI2CErrorsMin {
            get {
                return this._ChassisI2CErrorsMin;
            }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public getters around
        /// it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public float InputPower {
            get {
                return this.inputPower;
            }
        }

        public float InputPowerAvg {
            get {
                return this.inputPowerAvg;
            }
        }

        public float InputPowerMax {
            get {
                return this.inputPowerMax;
            }
        }

        public float InputPowerMin {
            get {
                return this.inputPowerMin;
            }
        }

        public uint Intervals {
            get {
                return this.intervals;
            }
        }

        public float OutputPower {
            get {
                return this.outputPower;
            }
        }

        public float OutputPowerAvg {
            get {
                return this.outputPowerAvg;
            }
        }

        public float OutputPowerMax {
            get {
                return this.outputPowerMax;
            }
        }

        public float OutputPowerMin {
            get {
                return this.outputPowerMin;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Suspect {
            get {
                return this.suspect;
            }
        }

        public string Thresholded {
            get {
                return this.thresholded;
            }
        }

        public string TimeCollected {
            get {
                return this.timeCollected;
            }
        }

        public uint Update {
            get {
                return this.update;
            }
        }
        #endregion
        
        #region Add MO children

        /// <summary>
        /// Method to Add Mo as children. 
        /// </summary>
        ///<param name="mo"> Mo as ManagedObject </param>
        public void AddChild(ManagedObject mo) {
          // The explicit cast throws InvalidCastException if mo is not a UcsBase.
          child.Add((UcsBase)mo);
        }

        #endregion

        #region Common IO Methods
        
        /// <summary>
        /// Uses equipmentChassisStats as the element name, matching moClassName in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) { this.WriteXml(w, "equipmentChassisStats", option);}
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
        // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not even
        // an empty element, and its children are skipped with it.
        if ((option == WriteXmlOption.Dirty) &&  (!IsDirty())) {
        return; }
        // Every attribute below is guarded by option == Default. With any other option, including
        // Dirty on a dirty object, this element is written with none of its own attributes and
        // only the children from childWriteXml.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.Default) {
            // XmlConvert formats numbers in invariant XML Schema form, so LoadFromXml's XmlConvert
            // parsing reads them back; for example, a ulong of 12 is written as "12".
            w.WriteAttributeString("ChassisI2CErrors", XmlConvert.ToString(this._ChassisI2CErrors)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ChassisI2CErrorsAvg", XmlConvert.ToString(this._ChassisI2CErrorsAvg)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ChassisI2CErrorsMax", XmlConvert.ToString(this._ChassisI2CErrorsMax)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ChassisI2CErrorsMin", XmlConvert.ToString(this._ChassisI2CErrorsMin)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("childAction", this.childAction); }

        if (option == WriteXmlOption.Default) {
            // dn, rn and status are inherited members, not fields declared in this class.
            w.WriteAttributeString("dn", this.dn); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("inputPower", XmlConvert.ToString(this.inputPower)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("inputPowerAvg", XmlConvert.ToString(this.inputPowerAvg)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("inputPowerMax", XmlConvert.ToString(this.inputPowerMax)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("inputPowerMin", XmlConvert.ToString(this.inputPowerMin)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("outputPower", XmlConvert.ToString(this.outputPower)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("outputPowerAvg", XmlConvert.ToString(this.outputPowerAvg)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("outputPowerMax", XmlConvert.ToString(this.outputPowerMax)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("outputPowerMin", XmlConvert.ToString(this.outputPowerMin)); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("rn", this.rn); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("sacl", this.sacl); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("status", this.status); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("suspect", this.suspect); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("thresholded", this.thresholded); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("timeCollected", this.timeCollected); }

        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("update", XmlConvert.ToString(this.update)); }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // accepts attributes only before any child content of the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // an attribute node, where IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement ;
            // The handle is stored before parsing and is also passed to each child's LoadFromXml
            // below.
            SetHandle(handle);
            // Visits each attribute once; a name that matches no case goes to the default branch.
            while(r.MoveToNextAttribute()) {
            try {
            // Names are matched case-sensitively. The four I2C names start with an uppercase C and
            // the rest start lowercase, exactly as WriteXml writes them.
            switch(r.Name) {
                case "ChassisI2CErrors":
                    // XmlConvert.ToUInt64 throws on text that is not a non-negative integer within
                    // ulong range; the catch below then keeps the old field value and records the
                    // raw text instead. For example, ChassisI2CErrors="-1" leaves
                    // _ChassisI2CErrors unchanged.
                    this._ChassisI2CErrors = XmlConvert.ToUInt64(r.Value);
                    break;

                case "ChassisI2CErrorsAvg":
                    this._ChassisI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
                    break;

                case "ChassisI2CErrorsMax":
                    this._ChassisI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
                    break;

                case "ChassisI2CErrorsMin":
                    this._ChassisI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
                    break;

                case "childAction":
                    this.childAction = r.Value;
                    break;

                case "dn":
                    this.dn = r.Value;
                    break;

                case "inputPower":
                    this.inputPower = XmlConvert.ToSingle(r.Value);
                    break;

                case "inputPowerAvg":
                    this.inputPowerAvg = XmlConvert.ToSingle(r.Value);
                    break;

                case "inputPowerMax":
                    this.inputPowerMax = XmlConvert.ToSingle(r.Value);
                    break;

                case "inputPowerMin":
                    this.inputPowerMin = XmlConvert.ToSingle(r.Value);
                    break;

                case "intervals":
                    this.intervals = XmlConvert.ToUInt32(r.Value);
                    break;

                case "outputPower":
                    this.outputPower = XmlConvert.ToSingle(r.Value);
                    break;

                case "outputPowerAvg":
                    this.outputPowerAvg = XmlConvert.ToSingle(r.Value);
                    break;

                case "outputPowerMax":
                    this.outputPowerMax = XmlConvert.ToSingle(r.Value);
                    break;

                case "outputPowerMin":
                    this.outputPowerMin = XmlConvert.ToSingle(r.Value);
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

                case "suspect":
                    this.suspect = r.Value;
                    break;

                case "thresholded":
                    this.thresholded = r.Value;
                    break;

                case "timeCollected":
                    this.timeCollected = r.Value;
                    break;

                case "update":
                    this.update = XmlConvert.ToUInt32(r.Value);
                    break;

                // Unrecognized attributes are kept in xtraProperty, keyed by the attribute name
                // after CoreUtils.FirstCharUpper.
                default:
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch (Exception) {
                // A conversion exception from any case lands here, so a bad value for a known
                // attribute ends up in xtraProperty like an unknown attribute. The loop then goes
                // on with the next attribute.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            // A self-closing element has no children or end tag to read, so returning here leaves
            // the reader on its last attribute.
            if (empty) {
                return;
            }
            // Reads past the attributes into the element content; text, whitespace and comment
            // nodes fall through both checks and are skipped.
            while (r.Read()) {
                // Stops at the first end tag seen. That tag is this element's own only if each
                // child's LoadFromXml reads through its own end tag; otherwise a child's end tag
                // would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement) {
                      return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory picks the child type by element name. The child is added to the
                    // list before it loads, so it stays in the list even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Hides the base MakeRn. The result has no per-instance part, so every object of this
        /// class gets the same relative name, "stats".
        /// </summary>
        public new static string MakeRn() {
            return "stats";
        }
        #endregion
    }
}
