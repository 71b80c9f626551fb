/*
 * Defines read-only metadata for a managed object type: a descriptor for each of its 22 properties
 * plus one descriptor for the object type itself. A static constructor builds every property
 * descriptor first, then passes them, in a fixed order, into the object-level descriptor held in
 * Meta. All descriptors are static and shared by every instance, so instances carry no metadata of
 * their own and the instance constructor only calls the base. Every property and the object type
 * are marked ReadOnly and tagged with the same version value.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;


    /// <summary>
    /// Adds no instance state or behaviour beyond its base class; what it adds is the static
    /// metadata that names and constrains each property.
    /// </summary>
    public class StorageFlexFlashControllerPropsModular : ZalveroManagedObject {
        /// <summary>
        /// Each of the 22 property descriptor fields below is static readonly, so it is assigned
        /// only once, in the static constructor, and is never replaced afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;

        public static readonly UcsPropertyMeta AutoSyncMeta;

        public static readonly UcsPropertyMeta CardSlotMeta;

        public static readonly UcsPropertyMeta CardsManageableMeta;

        public static readonly UcsPropertyMeta ConfiguredModeMeta;

        public static readonly UcsPropertyMeta ControllerNameMeta;

        public static readonly UcsPropertyMeta ControllerStatusMeta;

        /// <summary>
        /// Dn and Rn are the only two descriptors built with 255 as their second numeric argument;
        /// every other property that passes numbers uses 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FwVersionMeta;

        public static readonly UcsPropertyMeta HealthMeta;

        public static readonly UcsPropertyMeta InternalStateMeta;

        public static readonly UcsPropertyMeta NonUtilPartitionNameMeta;

        public static readonly UcsPropertyMeta OperatingModeMeta;

        public static readonly UcsPropertyMeta PartitionNameMeta;

        public static readonly UcsPropertyMeta PhysicalDriveCountMeta;

        public static readonly UcsPropertyMeta ProductNameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta RunningFwVersionMeta;

        public static readonly UcsPropertyMeta StartupFwVersionMeta;

        /// <summary>
        /// Status is the only descriptor that lists allowed values; every other property passes an
        /// empty array in that position.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VirtualDriveCountMeta;

        /// <summary>
        /// The object-level descriptor; it is assigned last in the static constructor because it
        /// reads all the property fields above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once, before the type's static fields are first used, so every descriptor is built
        /// by the time any caller reads it.
        /// </summary>
        static StorageFlexFlashControllerPropsModular() {
            // Every property descriptor follows one pattern: a name, a lower-camel-case name, the
            // type string, the shared version value, ReadOnly access, two numbers, null, an array
            // of allowed values (empty here) and a one-element range array that is the same for
            // all 22.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            AutoSyncMeta = new UcsPropertyMeta("AutoSync", "autoSync", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            CardSlotMeta = new UcsPropertyMeta("CardSlot", "cardSlot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            CardsManageableMeta = new UcsPropertyMeta("CardsManageable", "cardsManageable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            ConfiguredModeMeta = new UcsPropertyMeta("ConfiguredMode", "configuredMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            ControllerNameMeta = new UcsPropertyMeta("ControllerName", "controllerName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // Same pattern as the others, but the second number is 255 instead of 510; RnMeta
            // below is built the same way.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            InternalStateMeta = new UcsPropertyMeta("InternalState", "internalState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            NonUtilPartitionNameMeta = new UcsPropertyMeta("NonUtilPartitionName", "nonUtilPartitionName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            OperatingModeMeta = new UcsPropertyMeta("OperatingMode", "operatingMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            PartitionNameMeta = new UcsPropertyMeta("PartitionName", "partitionName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // Even the count properties, such as this one and VirtualDriveCount, are declared with
            // typeof(string) and get the same 0 and 510 arguments as the name and version
            // properties.
            PhysicalDriveCountMeta = new UcsPropertyMeta("PhysicalDriveCount", "physicalDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // Built like DnMeta, with 255 as its second number instead of 510.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            RunningFwVersionMeta = new UcsPropertyMeta("RunningFwVersion", "runningFwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            StartupFwVersionMeta = new UcsPropertyMeta("StartupFwVersion", "startupFwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // Unlike every other descriptor, this one passes null for both numeric arguments and
            // gives a five-entry list of allowed values instead of an empty array.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "", 
                            "created", 
                            "deleted", 
                            "modified", 
                            "removed"
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // The last property descriptor; it must be assigned before Meta below, because Meta
            // copies each field's value into its array at that moment.
            VirtualDriveCountMeta = new UcsPropertyMeta("VirtualDriveCount", "virtualDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }
                        , new string[] {
                            "0-4294967295"
                        });
            // Must stay after all 22 property assignments: the array reads the fields' current
            // values, so moving this line earlier would put null entries in place of the
            // unassigned descriptors. The third string is a name distinct from both class names,
            // the first array is empty, and the second lists three role names. The property array
            // lists all 22 descriptors in alphabetical order by name, and a descriptor added to
            // the class does not become part of Meta until it is also listed here.
            Meta = new UcsMoMeta("StorageFlexFlashControllerProps", "storageFlexFlashControllerProps", "flexflashcontroller-props", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {
                        }, 
                        new string[] {
                            "admin", 
                            "read-only", 
                            "user"
                        }, new UcsPropertyMeta[] {
                            AdminActionMeta, 
                            AutoSyncMeta, 
                            CardSlotMeta, 
                            CardsManageableMeta, 
                            ConfiguredModeMeta, 
                            ControllerNameMeta, 
                            ControllerStatusMeta, 
                            DnMeta, 
                            FwVersionMeta, 
                            HealthMeta, 
                            InternalStateMeta, 
                            NonUtilPartitionNameMeta, 
                            OperatingModeMeta, 
                            PartitionNameMeta, 
                            PhysicalDriveCountMeta, 
                            ProductNameMeta, 
                            RnMeta, 
                            RunningFwVersionMeta, 
                            StartupFwVersionMeta, 
                            StatusMeta, 
                            VendorMeta, 
                            VirtualDriveCountMeta});
        }


        #region ' Constructors '

        /// <summary>
        /// Takes no arguments and only calls the base constructor; all type-specific metadata is
        /// already available through the static fields.
        /// </summary>
        public StorageFlexFlashControllerPropsModular() :
                base() {
        }


        #endregion
}
}
