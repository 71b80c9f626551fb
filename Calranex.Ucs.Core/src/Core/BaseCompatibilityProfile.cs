/*
 * Defines the data-contract shapes of a hardware compatibility answer: a profile carrying OS
 * fields, notes, a component list and per-category adapter lists, plus OS lookup rows, advisories
 * and a delete result. A profile nests HardwareTypes, which holds Adapters, whose eight arrays
 * each use one empty subclass of CalranexComponentDetail. InvokeHclUtilityResponse pairs an array
 * of profiles with an array of advisories. No type here holds logic; each member is a plain
 * get/set over a string, an array or a nested contract.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Serialized as "CalranexCompatibilityProfile". Auto properties all default to null, so absent
    /// members in a response stay null.
    /// </summary>
    [DataContractAttribute(Name = "CalranexCompatibilityProfile")]
    public class BaseCompatibilityProfile
    {
        /// <summary>
        /// No member sets Name or Order, so each element is named exactly like its property. Under
        /// DataContractSerializer they are written and expected in ordinal name order (Component,
        /// DownloadUrl, DriverIsoDownload, HardwareTypes, ...), so renaming a property changes the
        /// contract.
        /// </summary>
        [DataMemberAttribute]
        public string Version { get; set; }

        [DataMemberAttribute]
        public string DownloadUrl { get; set; }

        [DataMemberAttribute]
        public string InstallationDocUrl { get; set; }

        [DataMemberAttribute]
        public string DriverIsoDownload { get; set; }

        /// <summary>
        /// A NIC entry is reached as HardwareTypes.Adapters.NIC, and each link in that chain can be
        /// null when the input omits it.
        /// </summary>
        [DataMemberAttribute]
        public HardwareTypes HardwareTypes { get; set; }

        [DataMemberAttribute]
        public Component[] Component { get; set; }

        /// <summary>
        /// A plain string; the OsVersion and OsVendor classes below are separate contracts and are
        /// not used for these members.
        /// </summary>
        [DataMemberAttribute]
        public string OsVersion { get; set; }

        [DataMemberAttribute]
        public string OsVendor { get; set; }

        [DataMemberAttribute]
        public string OsVersionId { get; set; }

        [DataMemberAttribute]
        public string OsVendorId { get; set; }

        [DataMemberAttribute]
        public string[] Notes { get; set; }
    }

    [DataContractAttribute(Name = "HardwareTypes")]
    public class HardwareTypes
    {
        [DataMemberAttribute]
        public Adapters Adapters { get; set; }
    }

    [DataContractAttribute(Name = "Adapters")]
    public class Adapters
    {
        /// <summary>
        /// The names CNA, GPU, NIC, PASSTHROUGH, RAID and mLOM are the element names and are
        /// matched case-sensitively, so their spelling must stay exact.
        /// </summary>
        [DataMemberAttribute]
        public Cna[] CNA { get; set; }

        [DataMemberAttribute]
        public Flash[] Flash { get; set; }

        [DataMemberAttribute]
        public Gpu[] GPU { get; set; }

        [DataMemberAttribute]
        public Nic[] NIC { get; set; }

        [DataMemberAttribute]
        public PassThrough[] PASSTHROUGH { get; set; }

        [DataMemberAttribute]
        public Raid[] RAID { get; set; }

        [DataMemberAttribute]
        public Storage[] Storage { get; set; }

        [DataMemberAttribute]
        public Mlom[] mLOM { get; set; }
    }

    /// <summary>
    /// All eleven members are strings, including the dates and Supported, so nothing is parsed on
    /// read. A date keeps whatever text the input held.
    /// </summary>
    [DataContractAttribute(Name = "CalranexComponentDetail")]
    public class CalranexComponentDetail
    {
        [DataMemberAttribute]
        public string Model { get; set; }

        [DataMemberAttribute]
        public string FirmwareVersion { get; set; }

        [DataMemberAttribute]
        public string FirmwareUrl { get; set; }

        [DataMemberAttribute]
        public string FirmwareDate { get; set; }

        [DataMemberAttribute]
        public string FirmwareReleaseNotes { get; set; }

        [DataMemberAttribute]
        public string DriverVersion { get; set; }

        [DataMemberAttribute]
        public string DriverUrl { get; set; }

        [DataMemberAttribute]
        public string DriverDate { get; set; }

        [DataMemberAttribute]
        public string DriverReleaseNotes { get; set; }

        [DataMemberAttribute]
        public string Pid { get; set; }

        [DataMemberAttribute]
        public string Supported { get; set; }
    }

    /// <summary>
    /// These empty subclasses differ only in contract name: a CNA entry and a NIC entry carry
    /// identical members.
    /// </summary>
    [DataContractAttribute(Name = "CNA")]
    public class Cna : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "Flash")]
    public class Flash : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "GPU")]
    public class Gpu : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "NIC")]
    public class Nic : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "PASSTHROUGH")]
    public class PassThrough : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "RAID")]
    public class Raid : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "Storage")]
    public class Storage : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "mLOM")]
    public class Mlom : CalranexComponentDetail
    {

    }

    [DataContractAttribute(Name = "Component")]
    public class Component : CalranexComponentDetail
    {

    }

    [DataContractAttribute()]
    public class OsVendor
    {
        [DataMemberAttribute()]
        public string T_ID { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string OSVENDOR { get; set; }
    }

    [DataContractAttribute()]
    public class OsVersion
    {
        [DataMemberAttribute()]
        public string T_ID { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string OSVERSION { get; set; }
    }

    [DataContractAttribute()]
    public class DeletedHardwareProfileResponse
    {
        [DataMemberAttribute()]
        public string Id { get; set; }

        [DataMemberAttribute()]
        public string Status { get; set; }

        [DataMemberAttribute()]
        public string Name { get; set; }
    }

    [DataContractAttribute()]
    public class Advisory
    {
        [DataMemberAttribute()]
        public string Title { get; set; }

        [DataMemberAttribute()]
        public string UpdatedDate { get; set; }

        [DataMemberAttribute()]
        public string AdvisoryUrl { get; set; }

        [DataMemberAttribute()]
        public string AdvisoryType { get; set; }
    }

    /// <summary>
    /// Unlike the other types here, this class carries no contract attributes. Both arrays start
    /// null.
    /// </summary>
    public class InvokeHclUtilityResponse
    {
        public BaseCompatibilityProfile[] CompatibilityProfiles { get; set; }
        public Advisory[] Advisories { get; set; }
    }
}
