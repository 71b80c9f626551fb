/*
 * Data-contract classes that map the JSON keys of a software-release catalog service and its token
 * exchange onto C# properties, plus plain holders for host settings and platform queries. Each
 * property marked DataMember is read from or written to the key given in its Name; properties
 * without it are left for code to set. ResponseObject nests ServiceStatus with the paging and
 * metadata records, ReleaseList holds arrays of ImageDetails and release documents, and
 * SoftwareList holds platform arrays. Platform is shaped for XmlSerializer rather than the
 * data-contract serializer.
 */
using System;
using System.Xml.Serialization;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Management;
namespace Calranex.Ucs.ASD
{
    /// <summary>
    /// One release entry in a catalog reply. Dates, flags and ratings are all kept as strings, so
    /// any parsing or comparison is left to the caller, and a key absent from the reply leaves its
    /// property null.
    /// </summary>
    [DataContract(Name="release_list")]
    public class ReleaseList
    {
        [DataMember(Name = "field_notice_url")]
        public string FieldNoticeUrl { get; set; }
        [DataMember(Name = "image_details")]
        public ImageDetails[] ImageDetails { get; set; }
        [DataMember(Name = "is_suggested_rel")]
        public string IsSuggestedRel { get; set; }
        [DataMember(Name = "security_advisory")]
        public string SecurityAdvisory { get; set; }
        [DataMember(Name = "catalog_message")]
        public string CatalogMessage { get; set; }
        [DataMember(Name = "release_fcs_date")]
        public string ReleaseFcsDate { get; set; }
        [DataMember(Name = "release_life_cycle")]
        public string ReleaseLifeCycle { get; set; }
        [DataMember(Name = "release_level_docs")]
        public ReleaseLevelDocs[] ReleaseLevelDocs { get; set; }
        [DataMember(Name = "release_message")]
        public string ReleaseMessage { get; set; }
        [DataMember(Name = "release_page_url")]
        public string ReleasePageUrl { get; set; }
        [DataMember(Name = "release_version")]
        public string ReleaseVersion { get; set; }
        [DataMember(Name = "release_ratings")]
        public string ReleaseRatings { get; set; }
    }

    /// <summary>
    /// Top-level envelope of a service reply; each of the three parts stays null when its key is
    /// absent.
    /// </summary>
    [DataContract(Name="response_object")]
    public class ResponseObject
    {
        [DataMember(Name = "service_status")]
        public ServiceStatus ServiceStatus { get; set; }
        [DataMember(Name = "pagination_response_record")]
        public PaginationResponseRecord PaginationResponseRecord { get; set; }
        [DataMember(Name = "metadata_response")]
        public MetadataResponse MetadataResponse { get; set; }

        public override string ToString()
        {
            // Nested parts are printed through their own ToString, and string concatenation turns
            // a null part into empty text between the labels.
            return "[service_status = " + this.ServiceStatus + ", pagination_response_record = "
                + this.PaginationResponseRecord + ", metadata_response = " + this.MetadataResponse + "]";
        }

    }

    [DataContract(Name="service_status")]
    public class ServiceStatus
    {
        /// <summary>
        /// Marked as a DataMember, so the serializer fills and writes this property from the
        /// reply's "status" key.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }
        /// <summary>
        /// Held as raw text; the service's exception detail is not parsed any further here.
        /// </summary>
        [DataMember(Name = "asd_service_response_exception")]
        public string AsdServiceResponseException { get; set; }

        public override string ToString()
        {
            return "[status = " + this.Status + ", asd_service_response_exception = "
                + this.AsdServiceResponseException + "]";
        }
    }


    /// <summary>
    /// A software type together with the platforms it applies to.
    /// </summary>
    [DataContract(Name="software_list")]
    public class SoftwareList
    {
        [DataMember(Name = "software_type_id")]
        public string SoftwareTypeId {get; set; }
        [DataMember(Name = "platform_list")]
        public PlatformList[] PlatformList {get; set; }
        [DataMember(Name = "software_type_name")]
        public string SoftwareTypeName {get; set; }

        public override string ToString()
        {
            return "[software_type_id = " + this.SoftwareTypeId + ", platform_list = "
                + this.PlatformList + ", software_type_name = " + this.SoftwareTypeName + "]";
        }
    }



    [DataContract(Name="token_error_response")]
    public class TokenErrorResponse
    {
        /// <summary>
        /// Error has no DataMember attribute, so this data contract neither reads it from a reply
        /// nor writes it; it holds a value only when code assigns one.
        /// </summary>
        public string Error {get; set; }
        [DataMember(Name = "error_description")]
        public string ErrorDescription {get; set; }

        public override string ToString()
        {
            return "[error = " + this.Error + ", error_description = " + this.ErrorDescription + "]";
        }

    }

    /// <summary>
    /// Only client_id, client_secret and grant_type take part in data-contract serialization;
    /// Username and Password are held on the object but skipped by the serializer.
    /// </summary>
    [DataContract(Name="token_request")]
    public class TokenRequest
    {
        [DataMember(Name = "client_id")]
        public string ClientId {get; set; }
        [DataMember(Name = "client_secret")]
        public string ClientSecret {get; set; }
        [DataMember(Name = "grant_type")]
        public string GrantType {get; set; }
        public string Username {get; set; }
        public string Password {get; set; }

    }



    [DataContract(Name = "token_response")]
    public class TokenResponse
    {
        /// <summary>
        /// expires_in is kept as text, so a caller that needs a numeric lifetime must parse it.
        /// </summary>
        [DataMember(Name = "expires_in")]
        public string ExpiresIn {get; set; }
        [DataMember(Name = "token_type")]
        public string TokenType {get; set; }
        [DataMember(Name = "access_token")]
        public string AccessToken {get; set; }

        public override string ToString()
        {
            return "[expires_in = " + this.ExpiresIn + ", token_type = " + this.TokenType + ", access_token = "
              + this.AccessToken + "]";
        }
    }







    /// <summary>
    /// Proxy through OperatingPlatform are plain properties without DataMember, so reading a reply
    /// never fills them. They let one object carry request context (proxy, platform, transaction
    /// id, access token) alongside the image's catalog data.
    /// </summary>
    [DataContract(Name = "image_details")]
    public class ImageDetails
    {
        #region ImageDetailsPropeties
        public WebProxy Proxy { get; set; }
        public Platform Platform {get; set; }
        public string MetadataTransactionId { get; set; }
        public string AccessToken { get; set; }
        public string IsSuggestedRelease { get; set; }
        public string ImageVersion { get; set; }
        public string OperatingPlatform { get; set; }

        [DataMember(Name = "software_advisory")]
        public string SoftwareAdvisory {get; set; }
        [DataMember(Name = "image_name")]
        public string ImageName {get; set; }
        [DataMember(Name = "min_flash")]
        public string MinFlash {get; set; }
        [DataMember(Name = "image_size")]
        public string ImageSize {get; set; }
        [DataMember(Name = "feature_set_description")]
        public string FeatureSetDescription {get; set; }
        [DataMember(Name = "deferral_notice")]
        public string DeferralNotice { get; set; }
        /// <summary>
        /// Array of per-image exception entries; null when the reply has no such key.
        /// </summary>
        [DataMember(Name = "asd_image_exception")]
        public AsdImageException[] AsdImageException { get; set; }
        /// <summary>
        /// Nested checksum record, read with the ImageChecksums contract.
        /// </summary>
        [DataMember(Name = "image_checksums")]
        public ImageChecksums ImageChecksums {get; set; }
        [DataMember(Name = "image_description")]
        public string ImageDescription {get; set; }
        [DataMember(Name = "encryption_software_indicator")]
        public string EncryptionSoftwareIndicator {get; set; }
        [DataMember(Name = "min_dram")]
        public string MinDram { get; set; }
        [DataMember(Name = "related_image")]
        public string RelatedImage { get; set; }
        [DataMember(Name = "image_guid")]
        public string ImageGuid { get; set; }
        [DataMember(Name = "image_level_docs")]
        public string[] ImageLevelDocs { get; set; }

        #endregion

        /// <summary>
        /// Prints only a subset of the catalog fields; the request-context properties and most
        /// sizing fields are left out.
        /// </summary>
        public override string ToString()
        {
            return "[software_advisory = " + this.SoftwareAdvisory + ", image_name = " + this.ImageName +
              ", image_size = " + this.ImageSize + ", deferral_notice = " + this.DeferralNotice +
              ", image_checksums = " + this.ImageChecksums + ", image_description = " + this.ImageDescription + "]";
        }

    }

    /// <summary>
    /// Not a data contract: host address, credentials, proxy and client id, secret and grant type
    /// are kept in memory only.
    /// </summary>
    public class HostConfig
    {

        #region Host config details
        public string HostUrlName {get; set; }
        public string HostUserName {get; set; }
        public string HostPassword {get; set; }
        public WebProxy Proxy { get; set; }
        public string ClientID {get; set; }
        public string ClientSecret {get; set; }
        public string GrantType { get; set; }
        #endregion

    }

    /// <summary>
    /// XmlAttribute makes XmlSerializer write each marked property as an attribute of the Platform
    /// element, while PageIndex, which lacks it, is written as a child element. [Serializable]
    /// concerns runtime serialization and does not change XmlSerializer output.
    /// </summary>
    [Serializable]
    public class Platform
    {
        // Attribute Summary
        //  udi                   : UDI of the platform
        //  softwaretypeid        : Software type Id of the device
        //  mdf_context_id        : If the platform supports mdf_context_id then using this attribute
        //                          you can query the wsc service
        //  outputrelease         : If you want immediate output without pagination response. Then you have
        //                          to set this property

        [XmlAttribute]
        public string Udi {get; set; }
        
        [XmlAttribute]
        public string Softwaretypeid {get; set; }

        [XmlAttribute]
        public string MdfContextId {get; set; }
        
        [XmlAttribute]
        public string MinRelease {get; set; }

        [XmlAttribute]
        public string OperatingPlatform {get; set; }
        
        [XmlAttribute]
        public string OutPutRelease {get; set; }
        
        public string PageIndex { get; set; }


    }
}
