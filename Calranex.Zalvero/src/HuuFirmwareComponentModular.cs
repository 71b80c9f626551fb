namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Metadata for one installed card and the firmware version it runs. Every property is
    /// read-only except Component, which is the naming property: the relative name is
    /// "component-[Component]", so a card whose Component is "X" gets the relative name
    /// "component-X". Two cards under the same parent therefore need different Component values to
    /// have different names. The object is output-only, which means clients read it but never send
    /// it, and the admin, read-only and user roles may all see it. Dn and Rn allow up to 255
    /// characters, while the card's text fields allow up to 510. Id is the only non-string property
    /// and is typed uint. Its range of 0 to 4294967295 covers the full range of that type. Status
    /// keeps the same five values as other objects, including the empty string. The property list
    /// passed to the class metadata must name every property declared above, so a newly added
    /// property has to be added there as well.
    /// </summary>
    public class HuuFirmwareComponentModular : ZalveroManagedObject {

        /// <summary>
        /// <pre>
        /// The controller id of the card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta CntrlIdMeta = new UcsPropertyMeta("CntrlId", "cntrlId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Card name for compare to compute.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta ComponentMeta = new UcsPropertyMeta("Component", "component", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The description of the card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Type of the card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta DeviceIdMeta = new UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Mo doc not defined in model
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Mo doc not defined in model
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Mac Address of the Card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta MacAddrMeta = new UcsPropertyMeta("MacAddr", "macAddr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// Mo doc not defined in model
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Firmware Version of the card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta RunningVersionMeta = new UcsPropertyMeta("RunningVersion", "runningVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Slot Name of the Card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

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
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Subdevice Type of the Card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta SubDeviceIdMeta = new UcsPropertyMeta("SubDeviceId", "subDeviceId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The SubVendor Name of the Card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta SubVendorIdMeta = new UcsPropertyMeta("SubVendorId", "subVendorId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        /// <summary>
        /// <pre>
        /// The Vendor Name of the Card.
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta VendorIdMeta = new UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" }   );
        
        /// <summary>
        /// <pre>
        /// Firmware version available on a card and calranex Standard card name.
        /// </pre>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareComponent", "huuFirmwareComponent", "component-[Component]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {  }  , new string[] { "admin", "read-only", "user"}  , new UcsPropertyMeta[] { CntrlIdMeta, ComponentMeta, DescriptionMeta, DeviceIdMeta, DnMeta, IdMeta, MacAddrMeta, RnMeta, RunningVersionMeta, SlotMeta, StatusMeta, SubDeviceIdMeta, SubVendorIdMeta, VendorIdMeta,  }   );
    }
}
