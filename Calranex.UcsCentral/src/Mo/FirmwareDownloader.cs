namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareDownloader. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareDownloader : UcsCentralManagedObject
    {
        public FirmwareDownloader()
            : base("firmwareDownloader")
        {
        }

        public const string ClassId = "firmwareDownloader";

        public const string AttributeAdminState = "adminState";

        public const string AttributeDn = "dn";

        public const string AttributeFileName = "fileName";

        public const string AttributeImageGuid = "imageGuid";

        public const string AttributeImagePageIndex = "imagePageIndex";

        public const string AttributeImageSize = "imageSize";

        public const string AttributeImageUrl = "imageUrl";

        public const string AttributeMdfId = "mdfId";

        public const string AttributeMetaTransId = "metaTransId";

        public const string AttributeOauthCreateTs = "oauthCreateTs";

        public const string AttributeOauthTokenExpiry = "oauthTokenExpiry";

        public const string AttributeOauthTokenType = "oauthTokenType";

        public const string AttributeOauthTokenVal = "oauthTokenVal";

        public const string AttributeOwner = "owner";

        public const string AttributeProtocol = "protocol";

        public const string AttributeProxyPwd = "proxyPwd";

        public const string AttributeProxyUrl = "proxyUrl";

        public const string AttributeProxyUser = "proxyUser";

        public const string AttributePwd = "pwd";

        public const string AttributeRemotePath = "remotePath";

        public const string AttributeServer = "server";

        public const string AttributeSoftwareTypeId = "softwareTypeId";

        public const string AttributeTransferState = "transferState";

        public const string AttributeUser = "user";
    }
}
