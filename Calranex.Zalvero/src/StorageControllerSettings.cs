/*
 * Holds one storage controller settings object as a set of string attributes, read from and
 * written back to an XML element named storageControllerSettings. LoadFromXml fills the private
 * fields from known attribute names and keeps every other attribute in the extra-property table.
 * It also builds child objects from nested elements, and the read-only properties return the
 * loaded strings unchanged. WriteXml reverses this: in All mode it writes every attribute and the
 * extra properties, while in Dirty mode it writes only dn, rn, status and the extra properties,
 * depending on the bits in dirtyMask0. No property here has a setter, so within this class only
 * MarkDirty changes those bits. The static metadata lists each attribute's name pair and limits,
 * and MakeRn gives the fixed relative name.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Storage Controller Settings data
    ///</summary>
    public class StorageControllerSettings : ZalveroManagedObject {
		
    #region STORAGECONTROLLERSETTINGS CONSTANTS

    #endregion

    #region STORAGECONTROLLERSETTINGS ATTRIBUTES

    ///<summary>
    /// auto enhanced import
    ///</summary>
    private string autoEnhancedImport;

    ///<summary>
    /// battery warning
    ///</summary>
    private string batteryWarning;

    ///<summary>
    /// cache flush interval
    ///</summary>
    private string cacheFlushInterval;

    ///<summary>
    /// child action
    ///</summary>
    private string childAction;

    ///<summary>
    /// cluster enable
    ///</summary>
    private string clusterEnable;

    ///<summary>
    /// consistency check rate
    ///</summary>
    private string consistencyCheckRate;

    ///<summary>
    /// ecc bucket leak rate
    ///</summary>
    private string eccBucketLeakRate;

    ///<summary>
    /// enable copyback on smart
    ///</summary>
    private string enableCopybackOnSmart;

    ///<summary>
    /// enable copyback to ssd on error
    ///</summary>
    private string enableCopybackToSsdOnSmartError;

    ///<summary>
    /// enable jbod
    ///</summary>
    private string enableJbod;

    ///<summary>
    /// enable ssd patrol read
    ///</summary>
    private string enableSsdPatrolRead;

    ///<summary>
    /// expose enclosure devices
    ///</summary>
    private string exposeEnclosureDevices;

    ///<summary>
    /// maintain pd fail history
    ///</summary>
    private string maintainPdFailHistory;

    ///<summary>
    /// ncq status
    ///</summary>
    private string ncqStatus;

    ///<summary>
    /// patrol read rate
    ///</summary>
    private string patrolReadRate;

    ///<summary>
    /// pci slot
    ///</summary>
    private string pciSlot;

    ///<summary>
    /// phys drive coercion mode
    ///</summary>
    private string physDriveCoercionMode;

    ///<summary>
    /// predictive fail poll interval
    ///</summary>
    private string predictiveFailPollInterval;

    ///<summary>
    /// rebuild rate
    ///</summary>
    private string rebuildRate;

    ///<summary>
    /// reconstruction rate
    ///</summary>
    private string reconstructionRate;

    ///<summary>
    /// spin down unconfigured
    ///</summary>
    private string spinDownUnconfigured;

    ///<summary>
    /// spinup delay
    ///</summary>
    private string spinupDelay;

    ///<summary>
    /// spinup drive count
    ///</summary>
    private string spinupDriveCount;

    /// <summary>
    /// The full dirty mask is the four low bits, 0xF = 0x1|0x2|0x4|0x8, and MarkDirty assigns it
    /// whole. Because no property in this class has a setter, no per-field mask constant is
    /// declared alongside it.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    #endregion


    #region STORAGECONTROLLERSETTINGS CONTSTRUCTORS

    #endregion

	
    #region STORAGECONTROLLERSETTINGS METADATA

    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name, types the value
    /// as string, marks it read-write, gives an empty list of named values and the range
    /// "0-4294967295". Every settings attribute below passes the same 0x0 and 510 arguments. These
    /// fields run in alphabetical order of XML name, which is also the attribute order WriteXml
    /// uses.
    /// </summary>
    public static readonly UcsPropertyMeta AutoEnhancedImportMeta = new UcsPropertyMeta("AutoEnhancedImport", "autoEnhancedImport", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta BatteryWarningMeta = new UcsPropertyMeta("BatteryWarning", "batteryWarning", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta CacheFlushIntervalMeta = new UcsPropertyMeta("CacheFlushInterval", "cacheFlushInterval", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ClusterEnableMeta = new UcsPropertyMeta("ClusterEnable", "clusterEnable", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ConsistencyCheckRateMeta = new UcsPropertyMeta("ConsistencyCheckRate", "consistencyCheckRate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// dn differs from the settings attributes only in passing 255 where they pass 510; unlike
    /// them, it is written in Dirty mode when its dirty bit is set.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EccBucketLeakRateMeta = new UcsPropertyMeta("EccBucketLeakRate", "eccBucketLeakRate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EnableCopybackOnSmartMeta = new UcsPropertyMeta("EnableCopybackOnSmart", "enableCopybackOnSmart", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EnableCopybackToSsdOnSmartErrorMeta = new UcsPropertyMeta("EnableCopybackToSsdOnSmartError", "enableCopybackToSsdOnSmartError", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EnableJbodMeta = new UcsPropertyMeta("EnableJbod", "enableJbod", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EnableSsdPatrolReadMeta = new UcsPropertyMeta("EnableSsdPatrolRead", "enableSsdPatrolRead", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ExposeEnclosureDevicesMeta = new UcsPropertyMeta("ExposeEnclosureDevices", "exposeEnclosureDevices", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta MaintainPdFailHistoryMeta = new UcsPropertyMeta("MaintainPdFailHistory", "maintainPdFailHistory", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta NcqStatusMeta = new UcsPropertyMeta("NcqStatus", "ncqStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PatrolReadRateMeta = new UcsPropertyMeta("PatrolReadRate", "patrolReadRate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PhysDriveCoercionModeMeta = new UcsPropertyMeta("PhysDriveCoercionMode", "physDriveCoercionMode", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PredictiveFailPollIntervalMeta = new UcsPropertyMeta("PredictiveFailPollInterval", "predictiveFailPollInterval", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RebuildRateMeta = new UcsPropertyMeta("RebuildRate", "rebuildRate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ReconstructionRateMeta = new UcsPropertyMeta("ReconstructionRate", "reconstructionRate", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// rn takes the same arguments as dn and keeps its alphabetical place between
    /// reconstructionRate and spinDownUnconfigured.
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta SpinDownUnconfiguredMeta = new UcsPropertyMeta("SpinDownUnconfigured", "spinDownUnconfigured", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta SpinupDelayMeta = new UcsPropertyMeta("SpinupDelay", "spinupDelay", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta SpinupDriveCountMeta = new UcsPropertyMeta("SpinupDriveCount", "spinupDriveCount", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status alone passes null where the others pass 0x0 and a length-like number. It is the only
    /// meta with named values: empty, created, deleted, modified and removed.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"", @"created", @"deleted", @"modified", @"removed" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The class-level meta gives the C# class name, the XML element name that WriteXml writes, the
    /// fixed rn "controller-settings" that MakeRn also returns, read-write access and the admin,
    /// read-only and user privileges. Its property list holds 25 entries in the same alphabetical
    /// order as the fields above. childAction, which LoadFromXml reads and WriteXml writes in All
    /// mode, has no entry.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageControllerSettings", "storageControllerSettings", "controller-settings", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new String[] { @"admin", @"read-only", @"user" }, new UcsPropertyMeta[] { AutoEnhancedImportMeta, BatteryWarningMeta, CacheFlushIntervalMeta, ClusterEnableMeta, ConsistencyCheckRateMeta, DnMeta, EccBucketLeakRateMeta, EnableCopybackOnSmartMeta, EnableCopybackToSsdOnSmartErrorMeta, EnableJbodMeta, EnableSsdPatrolReadMeta, ExposeEnclosureDevicesMeta, MaintainPdFailHistoryMeta, NcqStatusMeta, PatrolReadRateMeta, PciSlotMeta, PhysDriveCoercionModeMeta, PredictiveFailPollIntervalMeta, RebuildRateMeta, ReconstructionRateMeta, RnMeta, SpinDownUnconfiguredMeta, SpinupDelayMeta, SpinupDriveCountMeta, StatusMeta });
    /// <summary>
    /// Reading another class's static Meta here means first use of this class's statics also
    /// initializes StorageControllerSettingsModular.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = StorageControllerSettingsModular.Meta;

    /// <summary>
    /// Holds the same three privileges as Meta, listed in a different order.
    /// </summary>
    public static String[] AccessPrivilege = new String[] { @"admin", @"user", @"read-only" };

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTIES

	// <summary>
	// dirty mask abstraction
	// </summary>
	public override void MarkDirty() {
		// Sets every known bit, so a following Dirty write behaves as if dn, rn, status and the
		// extra attributes had all changed. The Dirty path then writes dn, rn, status and the
		// extra attributes.
		dirtyMask0 = FLD_MASK0;
	}

    #region STORAGECONTROLLERSETTINGS PROPERTY AUTOENHANCEDIMPORT

    ///<summary>
    /// autoEnhancedImport
    ///</summary>
    public string AutoEnhancedImport
    {
        // This is a getter only: the value is whatever string LoadFromXml last read for
        // autoEnhancedImport, or null if that attribute was never loaded. Nothing here parses it
        // or checks it against the meta range, and the same holds for every property below.
        get { return this.autoEnhancedImport; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY BATTERYWARNING

    ///<summary>
    /// batteryWarning
    ///</summary>
    public string BatteryWarning
    {
        get { return this.batteryWarning; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY CACHEFLUSHINTERVAL

    ///<summary>
    /// cacheFlushInterval
    ///</summary>
    public string CacheFlushInterval
    {
        get { return this.cacheFlushInterval; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY CHILDACTION

    ///<summary>
    /// childAction
    ///</summary>
    protected internal string ChildAction
    {
        // ChildAction is protected internal, unlike the public settings, so only derived types and
        // this assembly can read it; WriteXml still writes it in All mode.
        get { return this.childAction; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY CLUSTERENABLE

    ///<summary>
    /// clusterEnable
    ///</summary>
    public string ClusterEnable
    {
        get { return this.clusterEnable; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY CONSISTENCYCHECKRATE

    ///<summary>
    /// consistencyCheckRate
    ///</summary>
    public string ConsistencyCheckRate
    {
        get { return this.consistencyCheckRate; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY ECCBUCKETLEAKRATE

    ///<summary>
    /// eccBucketLeakRate
    ///</summary>
    public string EccBucketLeakRate
    {
        get { return this.eccBucketLeakRate; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY ENABLECOPYBACKONSMART

    ///<summary>
    /// enableCopybackOnSmart
    ///</summary>
    public string EnableCopybackOnSmart
    {
        get { return this.enableCopybackOnSmart; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY ENABLECOPYBACKTOSSDONSMARTERROR

    ///<summary>
    /// enableCopybackToSsdOnSmartError
    ///</summary>
    public string EnableCopybackToSsdOnSmartError
    {
        get { return this.enableCopybackToSsdOnSmartError; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY ENABLEJBOD

    ///<summary>
    /// enableJbod
    ///</summary>
    public string EnableJbod
    {
        get { return this.enableJbod; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY ENABLESSDPATROLREAD

    ///<summary>
    /// enableSsdPatrolRead
    ///</summary>
    public string EnableSsdPatrolRead
    {
        get { return this.enableSsdPatrolRead; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY EXPOSEENCLOSUREDEVICES

    ///<summary>
    /// exposeEnclosureDevices
    ///</summary>
    public string ExposeEnclosureDevices
    {
        get { return this.exposeEnclosureDevices; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY MAINTAINPDFAILHISTORY

    ///<summary>
    /// maintainPdFailHistory
    ///</summary>
    public string MaintainPdFailHistory
    {
        get { return this.maintainPdFailHistory; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY NCQSTATUS

    ///<summary>
    /// ncqStatus
    ///</summary>
    public string NcqStatus
    {
        get { return this.ncqStatus; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY PATROLREADRATE

    ///<summary>
    /// patrolReadRate
    ///</summary>
    public string PatrolReadRate
    {
        get { return this.patrolReadRate; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY PCISLOT

    ///<summary>
    /// pciSlot
    ///</summary>
    public string PciSlot
    {
        get { return this.pciSlot; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY PHYSDRIVECOERCIONMODE

    ///<summary>
    /// physDriveCoercionMode
    ///</summary>
    public string PhysDriveCoercionMode
    {
        get { return this.physDriveCoercionMode; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY PREDICTIVEFAILPOLLINTERVAL

    ///<summary>
    /// predictiveFailPollInterval
    ///</summary>
    public string PredictiveFailPollInterval
    {
        get { return this.predictiveFailPollInterval; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY REBUILDRATE

    ///<summary>
    /// rebuildRate
    ///</summary>
    public string RebuildRate
    {
        get { return this.rebuildRate; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY RECONSTRUCTIONRATE

    ///<summary>
    /// reconstructionRate
    ///</summary>
    public string ReconstructionRate
    {
        get { return this.reconstructionRate; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY SPINDOWNUNCONFIGURED

    ///<summary>
    /// spinDownUnconfigured
    ///</summary>
    public string SpinDownUnconfigured
    {
        get { return this.spinDownUnconfigured; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY SPINUPDELAY

    ///<summary>
    /// spinupDelay
    ///</summary>
    public string SpinupDelay
    {
        get { return this.spinupDelay; }
    }

    #endregion

    #region STORAGECONTROLLERSETTINGS PROPERTY SPINUPDRIVECOUNT

    ///<summary>
    /// spinupDriveCount
    ///</summary>
    public string SpinupDriveCount
    {
        get { return this.spinupDriveCount; }
    }

    #endregion

    #endregion // Properties
	
    #region STORAGECONTROLLERSETTINGS HELPER METHODS

	/// <summary>
	/// Adds to the child list that LoadFromXml also fills and that WriteXml writes through
	/// childWriteXml, so an added child appears under this element in the next write.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
	    // The cast throws InvalidCastException when mo is not a UcsBase. A null mo passes the
	    // cast, and no duplicate check is made.
	    this.child.Add((UcsBase)mo);
	}

    #endregion // HelperMethods
	
    #region STORAGECONTROLLERSETTINGS LOADFROMXML

	/// <summary>
	/// <para> Writes this managed object instance to an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while parsing the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		// Uses the element name "storageControllerSettings", the XML name that Meta records, and
		// passes the option through unchanged.
		WriteXml(w, "storageControllerSettings", option);
	}

	/// <summary>
	/// <para> Writes this managed object instance to an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while parsing the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	    // In Dirty mode, when IsDirty reports false, this returns before the start tag, so neither
	    // this element nor any of its children is written.
	    if(option == WriteXmlOption.Dirty && !IsDirty()) return;
		// Attributes follow in alphabetical order of XML name. Every settings attribute, and
		// childAction, is written only in All mode, so a Dirty write never includes them.
		w.WriteStartElement(localName);

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("autoEnhancedImport", this.autoEnhancedImport);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("batteryWarning", this.batteryWarning);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("cacheFlushInterval", this.cacheFlushInterval);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("childAction", this.childAction);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("clusterEnable", this.clusterEnable);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("consistencyCheckRate", this.consistencyCheckRate);
	    }

	    // dn is written in All mode, or in Dirty mode when its bit is set, and is skipped in any
	    // other mode, unlike the extra properties below. Example: after MarkDirty the mask is 0xF,
	    // so a Dirty write emits dn, rn and status together.
	    if (option == WriteXmlOption.All || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & FLD_MASK0_DN) != 0)) {
	        w.WriteAttributeString("dn", this.dn);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("eccBucketLeakRate", this.eccBucketLeakRate);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("enableCopybackOnSmart", this.enableCopybackOnSmart);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("enableCopybackToSsdOnSmartError", this.enableCopybackToSsdOnSmartError);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("enableJbod", this.enableJbod);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("enableSsdPatrolRead", this.enableSsdPatrolRead);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("exposeEnclosureDevices", this.exposeEnclosureDevices);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("maintainPdFailHistory", this.maintainPdFailHistory);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("ncqStatus", this.ncqStatus);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("patrolReadRate", this.patrolReadRate);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("pciSlot", this.pciSlot);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("physDriveCoercionMode", this.physDriveCoercionMode);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("predictiveFailPollInterval", this.predictiveFailPollInterval);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("rebuildRate", this.rebuildRate);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("reconstructionRate", this.reconstructionRate);
	    }

	    // rn follows the same rule as dn with its own bit; the stored rn field is written, not the
	    // result of MakeRn.
	    if (option == WriteXmlOption.All || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & FLD_MASK0_RN) != 0)) {
	        w.WriteAttributeString("rn", this.rn);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("spinDownUnconfigured", this.spinDownUnconfigured);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("spinupDelay", this.spinupDelay);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("spinupDriveCount", this.spinupDriveCount);
	    }

	    // status follows the same rule; its meta limits it to empty, created, deleted, modified or
	    // removed, but the value written here is not checked against that list.
	    if (option == WriteXmlOption.All || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
	        w.WriteAttributeString("status", this.status);
	    }

	    // Besides dn, rn and status, this block is reachable by a Dirty write. It emits the extra attributes
	    // only when bit 0x8 is set; MarkDirty sets that bit, as 0xF includes it. In All mode or
	    // any mode other than Dirty, the bit is ignored and every extra attribute is written.
	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
	        // LoadFromXml stored these keys with an upper-cased first character, and
	        // FirstCharLower reverses that. So an attribute read as "fooBar" is kept as "FooBar"
	        // and written again as "fooBar", in the order the table yields its keys.
	        foreach (string xtraProp in this.xtraProperty.Keys) {
	            w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
	        }
	    }

	    // Children are written after all attributes because XmlWriter accepts attributes only
	    // before element content. The same option is passed down, so each child applies its own
	    // Dirty rules.
	    this.childWriteXml(w, option);
		// Closes the element opened above; the early Dirty return is the only path that writes no
		// end tag, and it also writes no start tag.
		w.WriteEndElement();
	}
	
	#endregion // LoadXml
	
	#region STORAGECONTROLLERSETTINGS LOADXML
	
	/// <summary>
	/// <para> Initializes this object instance from an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while initializing the Managed Object from the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
	    // IsEmptyElement must be read while the reader is still on the element. Once
	    // MoveToNextAttribute moves onto an attribute node it reports false, and an empty element
	    // would then fall into the Read loop below and consume the nodes that follow it.
	    bool empty = r.IsEmptyElement;

	    // The handle is stored first and later passed unchanged to each child's LoadFromXml; a
	    // null handle also selects the Managed model for the children.
	    this.SetHandle(handle);
		
	    // Visits each attribute once in document order. Fields whose attributes are absent keep
	    // the values they already had, which is null on a new object.
	    while (r.MoveToNextAttribute()) {
	        try {
	            // Matching is by exact, case-sensitive XML name, so "DN" or "Dn" would go to the
	            // default branch.
	            switch (r.Name) {
	                case "autoEnhancedImport":
	                    // Values are stored exactly as read, with no trimming, parsing or range
	                    // check against the metadata.
	                    this.autoEnhancedImport = r.Value;
	                    break;

	                case "batteryWarning":
	                    this.batteryWarning = r.Value;
	                    break;

	                case "cacheFlushInterval":
	                    this.cacheFlushInterval = r.Value;
	                    break;

	                case "childAction":
	                    this.childAction = r.Value;
	                    break;

	                case "clusterEnable":
	                    this.clusterEnable = r.Value;
	                    break;

	                case "consistencyCheckRate":
	                    this.consistencyCheckRate = r.Value;
	                    break;

	                case "dn":
	                    this.dn = r.Value;
	                    break;

	                case "eccBucketLeakRate":
	                    this.eccBucketLeakRate = r.Value;
	                    break;

	                case "enableCopybackOnSmart":
	                    this.enableCopybackOnSmart = r.Value;
	                    break;

	                case "enableCopybackToSsdOnSmartError":
	                    this.enableCopybackToSsdOnSmartError = r.Value;
	                    break;

	                case "enableJbod":
	                    this.enableJbod = r.Value;
	                    break;

	                case "enableSsdPatrolRead":
	                    this.enableSsdPatrolRead = r.Value;
	                    break;

	                case "exposeEnclosureDevices":
	                    this.exposeEnclosureDevices = r.Value;
	                    break;

	                case "maintainPdFailHistory":
	                    this.maintainPdFailHistory = r.Value;
	                    break;

	                case "ncqStatus":
	                    this.ncqStatus = r.Value;
	                    break;

	                case "patrolReadRate":
	                    this.patrolReadRate = r.Value;
	                    break;

	                case "pciSlot":
	                    this.pciSlot = r.Value;
	                    break;

	                case "physDriveCoercionMode":
	                    this.physDriveCoercionMode = r.Value;
	                    break;

	                case "predictiveFailPollInterval":
	                    this.predictiveFailPollInterval = r.Value;
	                    break;

	                case "rebuildRate":
	                    this.rebuildRate = r.Value;
	                    break;

	                case "reconstructionRate":
	                    this.reconstructionRate = r.Value;
	                    break;

	                case "rn":
	                    this.rn = r.Value;
	                    break;

	                case "spinDownUnconfigured":
	                    this.spinDownUnconfigured = r.Value;
	                    break;

	                case "spinupDelay":
	                    this.spinupDelay = r.Value;
	                    break;

	                case "spinupDriveCount":
	                    this.spinupDriveCount = r.Value;
	                    break;

	                case "status":
	                    this.status = r.Value;
	                    break;

	                default:
	                    // Unrecognized attributes are kept rather than dropped, so WriteXml can
	                    // echo them back. Their keys take an upper-cased first character, like the
	                    // meta property names.
	                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	                    break;
	            }
	        } catch (Exception e) {
	            // Any exception raised in the switch body sends the attribute to the same table
	            // under the same key form.
	            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	        }
	    }

	    // A self-closing element has no children and no end tag to consume, so this returns with
	    // the reader still on the element's attributes.
	    if (empty) return;
	    // In this loop each nested element becomes a child, and text, comments and other node
	    // types are skipped.
	    while(r.Read()) {
	        // The first end tag met is taken as this element's own. That works only if each
	        // child's LoadFromXml consumes through its own end tag, as this method does, so a
	        // child's closing tag is never seen here.
	        if (r.NodeType == XmlNodeType.EndElement)  break;

	        if (r.NodeType == XmlNodeType.Element) {
	            // The element name picks the class. Without a handle the Managed model is used;
	            // otherwise the handle is cast to ZalveroHandle for its model type, so a handle of
	            // another type throws here.
	            UcsBase consider_add = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Managed : ((ZalveroHandle)handle).ModelType);
	            // The child joins the list before it loads, so it stays in the list even if its
	            // own LoadFromXml throws part way.
	            this.child.Add(consider_add);
	            // Loads the child from the current reader position with the same handle. On return
	            // the reader is on that child's end tag or last attribute, and the next Read moves
	            // past it.
	            consider_add.LoadFromXml(r, handle);
	        }
	    }
	}

    #endregion // LoadFromXml

    #region STORAGECONTROLLERSETTINGS RN FORMATTING

    /// <summary>
    /// Takes no arguments and always returns the same text as the rn in Meta, so the relative name
    /// never depends on any attribute of the object.
    /// </summary>
    public static string MakeRn() {
        return @"controller-settings";
    }

    #endregion // RN Formatting
    }

	
}
