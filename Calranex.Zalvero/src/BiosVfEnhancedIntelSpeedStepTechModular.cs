namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;

    /// <summary>
    /// Metadata for the BIOS setting that turns processor speed stepping on or off. Its class name,
    /// XML name and naming pattern repeat those of the existing speed-step class, so both describe
    /// the same managed object on the controller. The relative name is the fixed string
    /// "Enhanced-Intel-SpeedStep-Tech" with no bracketed property, so each parent holds only one
    /// such object. The object is input-output and visible to the admin, read-only and user roles.
    /// Dn, Rn and Status are declared read-write here. The setting takes five values: "Enabled" and
    /// "Disabled" in two letter cases, plus "platform-default". Since both cases are listed as
    /// separate entries, a value must match one spelling exactly rather than being normalised to
    /// one case.
    /// </summary>
    public class BiosVfEnhancedIntelSpeedStepTechModular : ZalveroManagedObject {
    
        /// <summary>
        /// <pre>
        /// Mo doc not defined in model
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Mo doc not defined in model
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// (Optional)After processesing current request status is marked as modified &quot;modified&quot;, and if this succeeds then server sends an event with status &quot;created&quot;.
        /// 
        /// Possible values:
        ///     &quot;&quot; , 
        ///     &quot;created&quot; , 
        ///     &quot;deleted&quot; , 
        ///     &quot;modified&quot; , 
        ///     &quot;removed&quot; 
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Enables or disables Enhanced Intel SpeedStep for Generation 4 and later Intel Processors
        /// 
        /// Possible values:
        ///     &quot;Disabled&quot; ,  Disabled the Enhanced Intel SpeedStep Technology
        ///     &quot;Enabled&quot; ,  Enables the Enhanced Intel SpeedStep Technology
        ///     &quot;disabled&quot; , 
        ///     &quot;enabled&quot; , 
        ///     &quot;platform-default&quot; 
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta VpEnhancedIntelSpeedStepTechMeta = new UcsPropertyMeta("VpEnhancedIntelSpeedStepTech", "vpEnhancedIntelSpeedStepTech", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { @"0-4294967295" }   );
        
        /// <summary>
        /// <pre>
        /// This class supports vp-enhanced-intel-speed-step-tech javascript option as per garvilia-rp1.2 spec.
        /// And existing Enhanced-Intel-SpeedStep-Tech class supports enhanced-intel-speed-step javascript option.
        /// This class is created to avoid changes in existing class as it is used by other apps as well.  
        /// </pre>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfEnhancedIntelSpeedStepTech", "biosVfEnhancedIntelSpeedStepTech", "Enhanced-Intel-SpeedStep-Tech", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {  }  , new string[] { "admin", "read-only", "user"}  , new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpEnhancedIntelSpeedStepTechMeta,  }   );
    }
}
