/*
 * Holds static metadata for a certificate management object that is read-only throughout. Every
 * property is ReadOnly and the class is OutputOnly. The class descriptor, built after the four
 * property descriptors, collects them and also lists three further names in its first array.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    /// <summary>
    /// CertificateManagementModular meta class.
    /// </summary>
    public class CertificateManagementModular : ZalveroManagedObject
    {
        #region Constructors

        /// <summary>
        /// Default constructor to create an instance of CertificateManagementModular class.
        /// </summary>
        public CertificateManagementModular() {}
        #endregion

        #region MetaModel members
        
        /// <summary>
        /// Description allows up to 510 where Dn and Rn stop at 255, the same pair of bounds used
        /// for plain text fields in the sibling classes.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status uses a pattern instead of an allowed-value list. It accepts up to three of
        /// removed, created, modified or deleted, each followed by a comma, then at most one more
        /// without a comma. For example, created,modified matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The first array is empty in the other descriptors, but here it names CurrentCertificate,
        /// GenerateCertificateSigningRequest and UploadCertificate.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CertificateManagement", "certificateManagement", "cert-mgmt", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {"CurrentCertificate", "GenerateCertificateSigningRequest", "UploadCertificate"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DescriptionMeta,DnMeta,RnMeta,StatusMeta}); 
        #endregion
    } // End CertificateManagementModular class 
} // End Calranex.Zalvero namespace
