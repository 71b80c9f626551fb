namespace Calranex.Fenvezo {
   using System;
   using Calranex.Ucs.Core;
   using System.Web;
   using System.Xml;
   
   ///<summary>
   ///History: equipmentIOCardStats
   ///This is an auto generated class, please do not modify
   ///</summary>
   public class EquipmentIOCardStatsHist : FenvezoManagedObject {
      #region CONSTANTS
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 2 MO hierarchy depth: 9</para>
      ///</summary>
      public const string AMBIENT_TEMP_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public const string DIMM_TEMP_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public const string DIMM_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public const string DIMM_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public const string DIMM_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
      
      
      ///<summary>
      /// <pre>
      /// Contains true if this object contains most recent stats
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string MOST_RECENT_FALSE = "false";
      
      ///<summary>
      /// <pre>
      /// Contains true if this object contains most recent stats
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string MOST_RECENT_NO = "no";
      
      ///<summary>
      /// <pre>
      /// Contains true if this object contains most recent stats
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string MOST_RECENT_TRUE = "true";
      
      ///<summary>
      /// <pre>
      /// Contains true if this object contains most recent stats
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string MOST_RECENT_YES = "yes";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string PROC_TEMP_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string PROC_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string PROC_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public const string PROC_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
      
      
      ///<summary>
      /// <pre>
      /// The flag to indicate if this instance is suspect or not
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string SUSPECT_FALSE = "false";
      
      ///<summary>
      /// <pre>
      /// The flag to indicate if this instance is suspect or not
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string SUSPECT_NO = "no";
      
      ///<summary>
      /// <pre>
      /// The flag to indicate if this instance is suspect or not
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string SUSPECT_TRUE = "true";
      
      ///<summary>
      /// <pre>
      /// The flag to indicate if this instance is suspect or not
      ///  
      /// 
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public const string SUSPECT_YES = "yes";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 2 MO hierarchy depth: 9</para>
      ///</summary>
      public const string TEMP_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string TEMP_AVG_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public const string TEMP_MAX_NOT_APPLICABLE = "not-applicable";
      
      /// <summary>
      /// Not Applicable
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public const string TEMP_MIN_NOT_APPLICABLE = "not-applicable";
      #endregion
      
      #region PROPERTY META DATA
      /// <summary>
      /// The I2C counters are unsigned 64-bit values that are read and written with XmlConvert.
      /// None of them has a pattern or a list of allowed words.
      /// </summary>
      public static readonly UcsPropertyMeta IomI2CErrorsMeta = new UcsPropertyMeta("IomI2CErrors", "IomI2CErrors", typeof(ulong), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta IomI2CErrorsAvgMeta = new UcsPropertyMeta("IomI2CErrorsAvg", "IomI2CErrorsAvg", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta IomI2CErrorsMaxMeta = new UcsPropertyMeta("IomI2CErrorsMax", "IomI2CErrorsMax", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta IomI2CErrorsMinMeta = new UcsPropertyMeta("IomI2CErrorsMin", "IomI2CErrorsMin", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// Temperatures are strings, not numbers, so they can also hold "not-applicable". The pattern
      /// takes an optional minus sign, integer digits and an optional fraction of 1 to 10 digits.
      /// "-12.5" and "40" match, and so does the empty string.
      /// </summary>
      public static readonly UcsPropertyMeta AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta AmbientTempAvgMeta = new UcsPropertyMeta("AmbientTempAvg", "ambientTempAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta AmbientTempMaxMeta = new UcsPropertyMeta("AmbientTempMax", "ambientTempMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta AmbientTempMinMeta = new UcsPropertyMeta("AmbientTempMin", "ambientTempMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta DimmTempMeta = new UcsPropertyMeta("DimmTemp", "dimmTemp", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta DimmTempAvgMeta = new UcsPropertyMeta("DimmTempAvg", "dimmTempAvg", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta DimmTempMaxMeta = new UcsPropertyMeta("DimmTempMax", "dimmTempMax", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta DimmTempMinMeta = new UcsPropertyMeta("DimmTempMin", "dimmTempMin", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      /// <summary>
      /// Dn and Rn are limited to lengths from 0 to 256.
      /// </summary>
      public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// Id is marked Internal, not ReadOnly like most of the other properties here.
      /// </summary>
      public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// MostRecent accepts "false", "no", "true" and "yes". The value is kept as received, so a
      /// reader has to treat "true" and "yes" alike, and "false" and "no" alike.
      /// </summary>
      public static readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta ProcTempMeta = new UcsPropertyMeta("ProcTemp", "procTemp", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta ProcTempAvgMeta = new UcsPropertyMeta("ProcTempAvg", "procTempAvg", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta ProcTempMaxMeta = new UcsPropertyMeta("ProcTempMax", "procTempMax", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta ProcTempMinMeta = new UcsPropertyMeta("ProcTempMin", "procTempMin", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// Sacl is a comma-separated list of at most five tokens, each one of none, del, mod,
      /// addchild or cascade.
      /// </summary>
      public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// Status is the only property marked Create. It is a comma-separated list of at most four
      /// tokens from removed, created, modified and deleted.
      /// </summary>
      public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Create, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// Suspect takes the same four spellings as MostRecent and has the same rule for comparing
      /// them.
      /// </summary>
      public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta TempMeta = new UcsPropertyMeta("Temp", "temp", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta TempAvgMeta = new UcsPropertyMeta("TempAvg", "tempAvg", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta TempMaxMeta = new UcsPropertyMeta("TempMax", "tempMax", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta TempMinMeta = new UcsPropertyMeta("TempMin", "tempMin", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[]{"not-applicable"}, new string[]{"0-4294967295"});

      public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// TimeCollected has the form of four digits, dash, two digits, dash, two digits, then "T"
      /// and three two-digit groups separated by colons, with optional milliseconds of exactly
      /// three digits. The value stays a string and is never parsed into a date here.
      /// </summary>
      public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{}, new string[]{"0-4294967295"});
      #endregion
      
      #region MANAGED OBJECT META DATA
      /// <summary>
      /// Describes the whole object for the management client. It lists every property meta in this
      /// order and gives "[Id]" as the naming rule that MakeRn follows.
      /// </summary>
      public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentIOCardStatsHist", "equipmentIOCardStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"read-only"}, new UcsPropertyMeta[]{IomI2CErrorsMeta, IomI2CErrorsAvgMeta, IomI2CErrorsMaxMeta, IomI2CErrorsMinMeta, AmbientTempMeta, AmbientTempAvgMeta, AmbientTempMaxMeta, AmbientTempMinMeta, DimmTempMeta, DimmTempAvgMeta, DimmTempMaxMeta, DimmTempMinMeta, DnMeta, IdMeta, MostRecentMeta, ProcTempMeta, ProcTempAvgMeta, ProcTempMaxMeta, ProcTempMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, TempMeta, TempAvgMeta, TempMaxMeta, TempMinMeta, ThresholdedMeta, TimeCollectedMeta});

      /// <summary>
      /// The same single privilege that Meta declares.
      /// </summary>
      public static string[] AccessPrivilege = new string[]{"read-only"};
      #endregion
      
      /// <summary>
      /// All fields are set only by LoadFromXml. Nothing in this class validates them or writes
      /// them at any other time.
      /// </summary>
      private ulong _IomI2CErrors;
      private ulong _IomI2CErrorsAvg;
      private ulong _IomI2CErrorsMax;
      private ulong _IomI2CErrorsMin;
      private string ambientTemp;
      private string ambientTempAvg;
      private string ambientTempMax;
      private string ambientTempMin;
      /// <summary>
      /// ChildAction has no metadata entry in Meta, but it is still read and written with the other
      /// attributes.
      /// </summary>
      private string childAction;
      private string dimmTemp;
      private string dimmTempAvg;
      private string dimmTempMax;
      private string dimmTempMin;
      private ulong id;
      private string mostRecent;
      private string procTemp;
      private string procTempAvg;
      private string procTempMax;
      private string procTempMin;
      private string sacl;
      private string suspect;
      private string temp;
      private string tempAvg;
      private string tempMax;
      private string tempMin;
      private string thresholded;
      private string timeCollected;

      #region IS CHANGED
      /// <summary>
      /// Sets dirtyMask0 to the low four bits, replacing whatever bits were set before rather than
      /// adding to them.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }
      /// <summary>
      /// Only the four low bits are set, so MarkDirty covers exactly those four flags.
      /// </summary>
      private const uint FLD_MASK0 = 0xfu;

      #endregion
      
      #region GETTERS AND SETTERS
      
      ///<summary>
      /// <pre>
      /// I2C Errors
      ///  Description: The I2C errors since this IO card was reset.
      /// </pre>
      ///</summary>
      public ulong IomI2CErrors {
         get {
            return this._IomI2CErrors;
         }
      }
      
      ///<summary>
      /// <pre>
      /// I2C Errors Avg
      ///  Description: The I2C errors since this IO card was reset, Average value
      /// </pre>
      ///</summary>
      public ulong IomI2CErrorsAvg {
         get {
            return this._IomI2CErrorsAvg;
         }
      }
      
      ///<summary>
      /// <pre>
      /// I2C Errors Max
      ///  Description: The I2C errors since this IO card was reset, Maximum value
      /// </pre>
      ///</summary>
      public ulong IomI2CErrorsMax {
         get {
            return this._IomI2CErrorsMax;
         }
      }
      
      ///<summary>
      /// <pre>
      /// I2C Errors Min
      ///  Description: The I2C errors since this IO card was reset, Minimum value
      /// </pre>
      ///</summary>
      public ulong IomI2CErrorsMin {
         get {
            return this._IomI2CErrorsMin;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Ambient Temperature
      ///  Description: Ambient temperature of the IO Card.
      /// </pre>
      ///<para>NumProperty: 2 MO hierarchy depth: 9</para>
      ///</summary>
      public string AmbientTemp {
         get {
            return this.ambientTemp;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Ambient Temperature Avg
      ///  Description: Ambient temperature of the IO Card, Average value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string AmbientTempAvg {
         get {
            return this.ambientTempAvg;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Ambient Temperature Max
      ///  Description: Ambient temperature of the IO Card, Maximum value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string AmbientTempMax {
         get {
            return this.ambientTempMax;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Ambient Temperature Min
      ///  Description: Ambient temperature of the IO Card, Minimum value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string AmbientTempMin {
         get {
            return this.ambientTempMin;
         }
      }
      
      /// <summary>
      /// Kept non-public, yet it is still sent out by WriteXml.
      /// </summary>
      protected internal string ChildAction {
         get {
            return this.childAction;
         }
      }
      
      ///<summary>
      /// <pre>
      /// DIMM temperature
      ///  Description: Memory (DIMM) temperature.
      /// </pre>
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public string DimmTemp {
         get {
            return this.dimmTemp;
         }
      }
      
      ///<summary>
      /// <pre>
      /// DIMM temperature Avg
      ///  Description: Memory (DIMM) temperature, Average value
      /// </pre>
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public string DimmTempAvg {
         get {
            return this.dimmTempAvg;
         }
      }
      
      ///<summary>
      /// <pre>
      /// DIMM temperature Max
      ///  Description: Memory (DIMM) temperature, Maximum value
      /// </pre>
      ///<para>NumProperty: 1 MO hierarchy depth: 9</para>
      ///</summary>
      public string DimmTempMax {
         get {
            return this.dimmTempMax;
         }
      }
      
      ///<summary>
      /// <pre>
      /// DIMM temperature Min
      ///  Description: Memory (DIMM) temperature, Minimum value
      /// </pre>
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public string DimmTempMin {
         get {
            return this.dimmTempMin;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Id
      ///  Description: A unique identifier assigned to the performance statistics for the equipment.
      /// </pre>
      ///<para>NumProperty: Unknown MO hierarchy depth: 9</para>
      ///</summary>
      public ulong Id {
         get {
            return this.id;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Most Recent
      ///  Description: Contains true if this object contains most recent stats
      ///  
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public string MostRecent {
         get {
            return this.mostRecent;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Processor temperature
      ///  Description: CPU temperature.
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string ProcTemp {
         get {
            return this.procTemp;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Processor temperature Avg
      ///  Description: CPU temperature, Average value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string ProcTempAvg {
         get {
            return this.procTempAvg;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Processor temperature Max
      ///  Description: CPU temperature, Maximum value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string ProcTempMax {
         get {
            return this.procTempMax;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Processor temperature Min
      ///  Description: CPU temperature, Minimum value
      /// </pre>
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public string ProcTempMin {
         get {
            return this.procTempMin;
         }
      }

      public string Sacl {
         get {
            return this.sacl;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Suspect
      ///  Description: The flag to indicate if this instance is suspect or not
      /// </pre>
      ///<para>NumProperty: 5 MO hierarchy depth: 9</para>
      ///</summary>
      public string Suspect {
         get {
            return this.suspect;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Temperature
      ///  Description: Temperature.
      /// </pre>
      ///<para>NumProperty: 2 MO hierarchy depth: 9</para>
      ///</summary>
      public string Temp {
         get {
            return this.temp;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Temperature Avg
      ///  Description: Temperature, Average value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string TempAvg {
         get {
            return this.tempAvg;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Temperature Max
      ///  Description: Temperature, Maximum value
      /// </pre>
      ///<para>NumProperty: 3 MO hierarchy depth: 9</para>
      ///</summary>
      public string TempMax {
         get {
            return this.tempMax;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Temperature Min
      ///  Description: Temperature, Minimum value
      /// </pre>
      ///<para>NumProperty: 4 MO hierarchy depth: 9</para>
      ///</summary>
      public string TempMin {
         get {
            return this.tempMin;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Thresholded
      ///  Description: Indicator if counters is over thresholds
      /// </pre>
      ///<para>NumProperty: Unknown MO hierarchy depth: 9</para>
      ///</summary>
      public string Thresholded {
         get {
            return this.thresholded;
         }
      }
      
      ///<summary>
      /// <pre>
      /// Collection Time
      ///  Description: The time when the performance counters were gathered.
      /// </pre>
      ///<para>NumProperty: Unknown MO hierarchy depth: 9</para>
      ///</summary>
      public string TimeCollected {
         get {
            return this.timeCollected;
         }
      }
      #endregion
      
      #region USER DEFINED ACCESSORS
      /// <summary>
      /// The object must derive from UcsBase, or the cast throws InvalidCastException before
      /// anything is added.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add((UcsBase)mo);
      }
      
      #endregion
      
      #region TO STRING
      /// <summary>
      /// Uses the class's own element name. The overload below lets a caller write the same content
      /// under a different element name.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
         WriteXml(w, "equipmentIOCardStatsHist", option);
      }
      
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
         // With DirtyOnly, an object that is not dirty writes nothing at all, not even an empty
         // element.
         if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
            return;
         }
         w.WriteStartElement(localName);
         // Attributes are written only for Default. Any other option that gets past the check
         // above writes a bare element that still carries its children. Each attribute name here
         // must match the case label used in LoadFromXml, or a round trip will move the value into
         // xtraProperty.
         if (option == WriteXmlOption.Default) {
            // XmlConvert gives invariant-culture digits, so the value parses back with
            // XmlConvert.ToUInt64 on any machine.
            w.WriteAttributeString("IomI2CErrors", XmlConvert.ToString(IomI2CErrors));
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("IomI2CErrorsAvg", XmlConvert.ToString(IomI2CErrorsAvg));
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("IomI2CErrorsMax", XmlConvert.ToString(IomI2CErrorsMax));
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("IomI2CErrorsMin", XmlConvert.ToString(IomI2CErrorsMin));
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ambientTemp", AmbientTemp);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ambientTempAvg", AmbientTempAvg);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ambientTempMax", AmbientTempMax);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("ambientTempMin", AmbientTempMin);
         }
         if (option == WriteXmlOption.Default) {
            // ChildAction is not public, but it is still written, so it is not lost when the
            // object is sent back out.
            w.WriteAttributeString("childAction", ChildAction);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("dimmTemp", DimmTemp);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("dimmTempAvg", DimmTempAvg);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("dimmTempMax", DimmTempMax);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("dimmTempMin", DimmTempMin);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("dn", dn);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("id", XmlConvert.ToString(Id));
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("mostRecent", MostRecent);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("procTemp", ProcTemp);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("procTempAvg", ProcTempAvg);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("procTempMax", ProcTempMax);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("procTempMin", ProcTempMin);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("rn", rn);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("sacl", Sacl);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("status", status);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("suspect", Suspect);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("temp", Temp);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("tempAvg", TempAvg);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("tempMax", TempMax);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("tempMin", TempMin);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("thresholded", Thresholded);
         }
         if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("timeCollected", TimeCollected);
         }
         
         // Children are written after all attributes, because no attribute may be written once a
         // child element has started.
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      
      /// <summary>
      /// Fills this object from the attributes of the current element and then from its child
      /// elements. The reader must be positioned on the element itself. Counters and id are parsed
      /// with XmlConvert, which uses the invariant culture. Every other value is stored exactly as
      /// received and is not checked against the patterns in the property metadata.
      /// </summary>
      public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
         // IsEmptyElement has to be read here, before MoveToNextAttribute: once the reader sits on
         // an attribute it reports false, so a self-closing element would be mistaken for one with
         // content and the loop below would read past it into the parent's nodes.
         bool isEmptyElement = r.IsEmptyElement;
         SetHandle(handle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
                  case "IomI2CErrors":  this._IomI2CErrors = XmlConvert.ToUInt64(r.Value); break;
                  case "IomI2CErrorsAvg":  this._IomI2CErrorsAvg = XmlConvert.ToUInt64(r.Value); break;
                  case "IomI2CErrorsMax":  this._IomI2CErrorsMax = XmlConvert.ToUInt64(r.Value); break;
                  case "IomI2CErrorsMin":  this._IomI2CErrorsMin = XmlConvert.ToUInt64(r.Value); break;
                  case "ambientTemp":  this.ambientTemp = r.Value; break;
                  case "ambientTempAvg":  this.ambientTempAvg = r.Value; break;
                  case "ambientTempMax":  this.ambientTempMax = r.Value; break;
                  case "ambientTempMin":  this.ambientTempMin = r.Value; break;
                  case "childAction":  this.childAction = r.Value; break;
                  case "dimmTemp":  this.dimmTemp = r.Value; break;
                  case "dimmTempAvg":  this.dimmTempAvg = r.Value; break;
                  case "dimmTempMax":  this.dimmTempMax = r.Value; break;
                  case "dimmTempMin":  this.dimmTempMin = r.Value; break;
                  case "dn":  this.dn = r.Value; break;
                  case "id":  this.id = XmlConvert.ToUInt64(r.Value); break;
                  case "mostRecent":  this.mostRecent = r.Value; break;
                  case "procTemp":  this.procTemp = r.Value; break;
                  case "procTempAvg":  this.procTempAvg = r.Value; break;
                  case "procTempMax":  this.procTempMax = r.Value; break;
                  case "procTempMin":  this.procTempMin = r.Value; break;
                  case "rn":  this.rn = r.Value; break;
                  case "sacl":  this.sacl = r.Value; break;
                  case "status":  this.status = r.Value; break;
                  case "suspect":  this.suspect = r.Value; break;
                  case "temp":  this.temp = r.Value; break;
                  case "tempAvg":  this.tempAvg = r.Value; break;
                  case "tempMax":  this.tempMax = r.Value; break;
                  case "tempMin":  this.tempMin = r.Value; break;
                  case "thresholded":  this.thresholded = r.Value; break;
                  case "timeCollected":  this.timeCollected = r.Value; break;
                  default:
                     // Attributes this class does not know are kept rather than dropped, under the
                     // same first-letter-upper-cased key, so newer attributes still reach the
                     // caller.
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                     break;
                  
               }
            }
            catch {
               // Any attribute whose value cannot be converted, such as a counter or id that is
               // not a valid unsigned 64-bit number, is kept as raw text in xtraProperty under its
               // name with the first letter upper-cased. The typed field keeps whatever value it
               // had before, and loading goes on with the next attribute.
               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }
         // A self-closing element has no children and no end tag, so there is nothing more to read
         // for it.
         if (isEmptyElement) {
            return;
         }
         // Each child element loads its own subtree and returns at its own end tag. The first
         // EndElement seen at this level is therefore this object's closing tag. Text, comments
         // and whitespace between children are skipped.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // Children are created by element name through ClassFactory and are added before
                // they load. They share this object's handle.
                UcsBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, handle);
            }
         }
      }
      
      #endregion
      
      #region UTILITY METHODS
      /// <summary>
      /// Builds the relative name from the id alone, in line with the "[Id]" naming rule in Meta.
      /// For example, id 42 gives "42". A ulong's default text has no sign or group separators, so
      /// the result is plain decimal digits.
      /// </summary>
      public static string MakeRn(ulong id) {
         return string.Format("{0}", id.ToString());
      }
      
      #endregion
   }
}
