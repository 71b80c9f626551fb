/*
 * Holds static metadata for a hard-disk catalog entry with ten read-only properties. The entries
 * cover identity, vendor, model, serial number, product id, controller and description. The entry
 * is told apart by its Disk property, which fills the relative-name template of the class
 * descriptor. All descriptors are static and built in declaration order. That order puts the ten
 * property descriptors ahead of the class descriptor that takes them in one array.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    /// <summary>
    /// PidCatalogHddModular meta class.
    /// </summary>
    public class PidCatalogHddModular : ZalveroManagedObject
    {
        #region Constructors

        /// <summary>
        /// Default constructor to create an instance of PidCatalogHddModular class.
        /// </summary>
        public PidCatalogHddModular() {}
        #endregion

        #region MetaModel members
        
        /// <summary>
        /// The free-text fields (Controller, Description, Disk, Model, Pid, Serialnumber and
        /// Vendor) share the bounds 0 and 510 and an empty allowed-value list.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerMeta = new UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Disk is the only property marked NamingProperty. It is the one named inside the brackets
        /// of the pid-hdd-[Disk] template below, so each entry's Rn varies with its disk value.
        /// </summary>
        public static readonly UcsPropertyMeta DiskMeta = new UcsPropertyMeta("Disk", "disk", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.NamingProperty, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta SerialnumberMeta = new UcsPropertyMeta("Serialnumber", "serialnumber", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This is the same status pattern as in the certificate class: up to four of removed,
        /// created, modified or deleted, joined by commas, such as created,deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The template pid-hdd-[Disk] takes its bracketed part from the Disk property; for
        /// example, a Disk of 1 gives pid-hdd-1. The array must list all ten property descriptors.
        /// A descriptor left out here would still exist as a field, but it would not appear in the
        /// class descriptor.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogHdd", "pidCatalogHdd", "pid-hdd-[Disk]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ControllerMeta,DescriptionMeta,DiskMeta,DnMeta,ModelMeta,PidMeta,RnMeta,SerialnumberMeta,StatusMeta,VendorMeta}); 
        #endregion
    } // End PidCatalogHddModular class 
} // End Calranex.Zalvero namespace
