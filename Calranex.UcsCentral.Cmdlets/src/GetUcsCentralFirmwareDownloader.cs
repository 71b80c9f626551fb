/*
 * Implements a PowerShell cmdlet that looks up firmware downloader objects on a UCS Central
 * connection, narrowed by whichever properties the caller supplies. GetCmdletArgs copies each
 * bound parameter into a nested argument object and sets one bit per parameter in BoundParameters.
 * ProcessUcsTask then turns each argument object into an AND of equality conditions, joins the
 * argument objects with an OR, and wraps the result in a FilterFilter. It passes that filter to a
 * single class-resolve query and hands the query to a result handler. The static task method
 * receives everything through its parameters, so no cmdlet field is read once the argument objects
 * are built.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// Gets the properties of the existing firmware downloaders.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareDownloader", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareDownloader), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralFirmwareDownloader : UcsCentralConnCmdlet
    {
        #region Members
        const string VERB = VerbsCommon.Get;
        const string NOUN = "UcsCentralFirmwareDownloader";

        // Parameter for the UCS Central cmdlet "GetUcsCentralFirmwareDownloader". 
        private string fileName;
        /// <summary>
        /// Backing fields for the cmdlet parameters. PowerShell sets them through the properties
        /// below, and GetCmdletArgs copies a field only when its parameter was bound, so a value
        /// left at its default is never sent as a condition.
        /// </summary>
        private string adminState;
        private string dn;
        private string imageGuid;
        private string imagePageIndex;
        private uint imageSize;
        private string imageUrl;
        private string mdfId;
        private string metaTransId;
        private string oauthCreateTs;
        private string oauthTokenExpiry;
        private string oauthTokenType;
        private string oauthTokenVal;
        private string owner;
        private string protocol;
        private string proxyPwd;
        private string proxyUrl;
        private string proxyUser;
        private string pwd;
        private string remotePath;
        private string server;
        private string softwareTypeId;
        private string transferState;
        private string user;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// The minimum length of 1 rejects an empty string, unlike most string parameters here,
        /// which allow zero length. Anything longer than 64 characters fails validation before the
        /// cmdlet runs.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 64)]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }


        /// <summary>
        /// IgnoreCase = false makes the set check case-sensitive, so "idle" is accepted but "Idle"
        /// is rejected at binding time.
        /// </summary>
        [Parameter()]
        [ValidateSet("idle", "restart", IgnoreCase = false)]
        public string AdminState
        {
            get { return this.adminState; }
            set { this.adminState = value; }
        }

        /// <summary>
        /// The length limit is 256 characters here, compared with 510 on most other string
        /// parameters.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }

        /// <summary>
        /// Like the other 0–510 length parameters, an empty string passes validation and is still
        /// sent as an equality condition on that attribute, because binding is tracked by flag
        /// rather than by null or empty checks.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 510)]
        public string ImageGuid
        {
            get { return this.imageGuid; }
            set { this.imageGuid = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string ImagePageIndex
        {
            get { return this.imagePageIndex; }
            set { this.imagePageIndex = value; }
        }

        /// <summary>
        /// A uint defaults to 0, so an unbound ImageSize and an explicit -ImageSize 0 hold the same
        /// value. The ARGS_PARAM_IMAGE_SIZE bit is what tells them apart, so only the explicit 0
        /// produces a condition.
        /// </summary>
        [Parameter()]
        public uint ImageSize
        {
            get { return this.imageSize; }
            set { this.imageSize = value; }
        }

        /// <summary>
        /// No length or pattern validation is applied, so any string is accepted and compared
        /// verbatim.
        /// </summary>
        [Parameter()]
        public string ImageUrl
        {
            get { return this.imageUrl; }
            set { this.imageUrl = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string MdfId
        {
            get { return this.mdfId; }
            set { this.mdfId = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string MetaTransId
        {
            get { return this.metaTransId; }
            set { this.metaTransId = value; }
        }

        /// <summary>
        /// The pattern requires four digits, a dash, two digits, a dash, two digits, a literal T,
        /// then hours, minutes and seconds joined by colons. An optional dot with exactly three
        /// digits may follow. A value with a time zone suffix or a different number of fractional
        /// digits is rejected.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.DateTimeAttribute]
        [Parameter()]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string OauthCreateTs
        {
            get { return this.oauthCreateTs; }
            set { this.oauthCreateTs = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string OauthTokenExpiry
        {
            get { return this.oauthTokenExpiry; }
            set { this.oauthTokenExpiry = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string OauthTokenType
        {
            get { return this.oauthTokenType; }
            set { this.oauthTokenType = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string OauthTokenVal
        {
            get { return this.oauthTokenVal; }
            set { this.oauthTokenVal = value; }
        }

        /// <summary>
        /// Only the two listed lowercase values pass, and the comparison is case-sensitive.
        /// </summary>
        [Parameter()]
        [ValidateSet("management", "policy", IgnoreCase = false)]
        public string Owner
        {
            get { return this.owner; }
            set { this.owner = value; }
        }

        /// <summary>
        /// Accepts exactly six lowercase protocol names. Any other spelling or casing fails
        /// parameter validation.
        /// </summary>
        [Parameter()]
        [ValidateSet("ftp", "http", "local", "scp", "sftp", "tftp", IgnoreCase = false)]
        public string Protocol
        {
            get { return this.protocol; }
            set { this.protocol = value; }
        }

        /// <summary>
        /// This parameter and Pwd carry no validation attribute. When bound, the string becomes a
        /// plain equality value in the query filter.
        /// </summary>
        [Parameter()]
        public string ProxyPwd
        {
            get { return this.proxyPwd; }
            set { this.proxyPwd = value; }
        }

        [Parameter()]
        public string ProxyUrl
        {
            get { return this.proxyUrl; }
            set { this.proxyUrl = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string ProxyUser
        {
            get { return this.proxyUser; }
            set { this.proxyUser = value; }
        }

        [Parameter()]
        public string Pwd
        {
            get { return this.pwd; }
            set { this.pwd = value; }
        }

        [Parameter()]
        public string RemotePath
        {
            get { return this.remotePath; }
            set { this.remotePath = value; }
        }

        /// <summary>
        /// Server names longer than 64 characters fail validation. An empty string is allowed.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 64)]
        public string Server
        {
            get { return this.server; }
            set { this.server = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string SoftwareTypeId
        {
            get { return this.softwareTypeId; }
            set { this.softwareTypeId = value; }
        }

        /// <summary>
        /// The five allowed values are case-sensitive. A hyphenated value must be typed exactly as
        /// listed.
        /// </summary>
        [Parameter()]
        [ValidateSet("downloaded", "downloading", "eula-acceptance-required", "failed", "init", IgnoreCase = false)]
        public string TransferState
        {
            get { return this.transferState; }
            set { this.transferState = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string User
        {
            get { return this.user; }
            set { this.user = value; }
        }

        /// <summary>
        /// Hierarchy adds no filter condition. ProcessUcsTask reads only the first argument
        /// object's flag and turns it into the "true"/"false" string passed to the query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }

        /// <summary>
        /// The string is parsed into a filter tree for the FirmwareDownloader class. That tree is
        /// ANDed with the per-property conditions from the same argument object.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes an extra equality condition on the attribute named by that
        /// key. The loop in ProcessUcsTask casts every key to string, so the keys must be strings.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Builds one argument object from the parameters bound on this invocation. For every
        /// parameter reported as bound, it copies the value and ORs that parameter's bit into
        /// BoundParameters. For example, binding only FileName and Dn leaves BoundParameters at
        /// 0x01 | 0x04 = 0x05. ProcessUcsTask later tests these bits, not the values, to decide
        /// which conditions to emit.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareDownloaderArgs retVal = new GetUcsCentralFirmwareDownloaderArgs();
            // The parameter set name travels with the arguments. Its default is "All", matching
            // ARGS_PARAM_SET_ALL.
            retVal.ParameterSetName = this.ParameterSetName;

            // Each string passed to IsBound is the public property name. A renamed parameter needs
            // the matching string changed here, or its value will never reach the filter.
            if (this.IsBound("FileName"))
            {
                retVal.FileName = this.fileName;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_FILE_NAME;
            }

            if (this.IsBound("AdminState"))
            {
                retVal.AdminState = this.adminState;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_ADMIN_STATE;
            }

            if (this.IsBound("Dn"))
            {
                retVal.Dn = this.dn;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("ImageGuid"))
            {
                retVal.ImageGuid = this.imageGuid;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_GUID;
            }

            if (this.IsBound("ImagePageIndex"))
            {
                retVal.ImagePageIndex = this.imagePageIndex;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_PAGE_INDEX;
            }

            // ImageSize is copied only under this check, because its default value 0 cannot show
            // whether the caller supplied it.
            if (this.IsBound("ImageSize"))
            {
                retVal.ImageSize = this.imageSize;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_SIZE;
            }

            if (this.IsBound("ImageUrl"))
            {
                retVal.ImageUrl = this.imageUrl;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_URL;
            }

            if (this.IsBound("MdfId"))
            {
                retVal.MdfId = this.mdfId;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_MDF_ID;
            }

            if (this.IsBound("MetaTransId"))
            {
                retVal.MetaTransId = this.metaTransId;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_META_TRANS_ID;
            }

            if (this.IsBound("OauthCreateTs"))
            {
                retVal.OauthCreateTs = this.oauthCreateTs;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_CREATE_TS;
            }

            if (this.IsBound("OauthTokenExpiry"))
            {
                retVal.OauthTokenExpiry = this.oauthTokenExpiry;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_EXPIRY;
            }

            if (this.IsBound("OauthTokenType"))
            {
                retVal.OauthTokenType = this.oauthTokenType;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_TYPE;
            }

             if (this.IsBound("OauthTokenVal"))
            {
                retVal.OauthTokenVal = this.oauthTokenVal;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_VAL;
            }

            if (this.IsBound("Owner"))
            {
                retVal.Owner = this.owner;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OWNER;
            }

            if (this.IsBound("Protocol"))
            {
                retVal.Protocol = this.protocol;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROTOCOL;
            }

            if (this.IsBound("ProxyPwd"))
            {
                retVal.ProxyPwd = this.proxyPwd;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_PWD;
            }

            if (this.IsBound("ProxyUrl"))
            {
                retVal.ProxyUrl = this.proxyUrl;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_URL;
            }

            if (this.IsBound("ProxyUser"))
            {
                retVal.ProxyUser = this.proxyUser;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_USER;
            }

            if (this.IsBound("Pwd"))
            {
                retVal.Pwd = this.pwd;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PWD;
            }

            if (this.IsBound("RemotePath"))
            {
                retVal.RemotePath = this.remotePath;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_REMOTE_PATH;
            }

            if (this.IsBound("Server"))
            {
                retVal.Server = this.server;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_SERVER;
            }

            if (this.IsBound("SoftwareTypeId"))
            {
                retVal.SoftwareTypeId = this.softwareTypeId;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_SOFTWARE_TYPE_ID;
            }

            if (this.IsBound("TransferState"))
            {
                retVal.TransferState = this.transferState;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_TRANSFER_STATE;
            }

            if (this.IsBound("User"))
            {
                retVal.User = this.user;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_USER;
            }

            // Hierarchy is recorded like the other parameters, but later it only selects the
            // hierarchical flag of the query, not a filter condition.
            if (this.IsBound("Hierarchy"))
            {
                retVal.Hierarchy = this.hierarchy;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_HIERARCHY;
            }

            // The raw filter string is stored unparsed. Conversion to a filter tree happens in
            // ProcessUcsTask.
            if (this.IsBound("Filter"))
            {
                retVal.Filter = this.filter;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_FILTER;
            }

            if (this.IsBound("XtraProperty"))
            {
                retVal.XtraProperty = this.xtraProperty;
                retVal.BoundParameters |= GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return retVal;
        }

        /// <summary>
        /// Returns LongRunning for every call and ignores both the handle and the arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.LongRunning;
        }

        /// <summary>
        /// Returns null instead of an array of handles, whatever the cmdlet's state.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards to the static task method, passing cb along with the task, handle and argument
        /// objects unchanged.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Task
        /// <summary>
        /// Builds one query from all argument objects and runs it. Each object becomes an AND of
        /// its bound conditions, and the objects are ORed together. For example, one object with Dn
        /// and Owner plus another with only Protocol yields OR(AND(Dn, Owner), Protocol). An object
        /// with no bound conditions adds nothing to the OR.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one entry per argument object that contributes at least one condition.
            OrFilter orFilter = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                var args = arg as GetUcsCentralFirmwareDownloaderArgs;
                // A fresh AND for each argument object keeps one object's conditions from mixing
                // with another's.
                AndFilter andFilter = new AndFilter();

                // Each block below adds one EqFilter that compares a FirmwareDownloader attribute
                // to the bound value. The blocks run in attribute-name order, which differs from
                // the order used in GetCmdletArgs.
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeAdminState, Value = args.AdminState }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeDn, Value = args.Dn }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_FILE_NAME))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeFileName, Value = args.FileName }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_GUID))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeImageGuid, Value = args.ImageGuid }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_PAGE_INDEX))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeImagePageIndex, Value = args.ImagePageIndex }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_SIZE))
                {
                    // The filter value is a string, so the uint is converted to its decimal text.
                    // For example, 1048576 becomes "1048576".
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeImageSize, Value = args.ImageSize.ToString() }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_IMAGE_URL))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeImageUrl, Value = args.ImageUrl }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_MDF_ID))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeMdfId, Value = args.MdfId }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_META_TRANS_ID))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeMetaTransId, Value = args.MetaTransId }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_CREATE_TS))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeOauthCreateTs, Value = args.OauthCreateTs }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_EXPIRY))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeOauthTokenExpiry, Value = args.OauthTokenExpiry }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_TYPE))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeOauthTokenType, Value = args.OauthTokenType }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OAUTH_TOKEN_VAL))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeOauthTokenVal, Value = args.OauthTokenVal }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_OWNER))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeOwner, Value = args.Owner }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROTOCOL))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeProtocol, Value = args.Protocol }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_PWD))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeProxyPwd, Value = args.ProxyPwd }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_URL))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeProxyUrl, Value = args.ProxyUrl }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PROXY_USER))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeProxyUser, Value = args.ProxyUser }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_PWD))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributePwd, Value = args.Pwd }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_REMOTE_PATH))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeRemotePath, Value = args.RemotePath }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_SERVER))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeServer, Value = args.Server }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_SOFTWARE_TYPE_ID))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeSoftwareTypeId, Value = args.SoftwareTypeId }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_TRANSFER_STATE))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeTransferState, Value = args.TransferState }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_USER))
                {
                    andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = FirmwareDownloader.AttributeUser, Value = args.User }));
                }
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Only the keys of the hashtable are iterated, and each key is cast to string
                    // when read.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so they add no condition.
                        if (!String.IsNullOrEmpty(key))
                        {
                            // A null hashtable value is compared as the empty string. Any other
                            // value is compared through its ToString result. The key itself goes
                            // through CmdletUtils.FirstCharLower before being used as the property
                            // name.
                            andFilter.AddChild((new EqFilter() { Class = FirmwareDownloader.ClassId, Property = CmdletUtils.FirstCharLower(key), Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString() }));
                        }
                    }
                }
                // Add filter from filter string.
                if (args.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is converted into a filter tree scoped to the
                    // FirmwareDownloader class, then passed to FixFilter with the same class id
                    // before it joins the AND.
                    AbstractFilter outFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, FirmwareDownloader.ClassId);
                    CmdletUtils.FixFilter(outFilter, FirmwareDownloader.ClassId);
                    andFilter.AddChild(outFilter);
                }
                // An AND with several conditions goes through HandleFilterMaxComponentLimit before
                // joining the OR. With exactly one condition, the bare condition is added without
                // an AND wrapper. With none, the argument object is dropped.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // The single child is moved up directly, so a lone condition does not sit
                    // inside a one-element AND.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Stays null when no argument object contributed any condition. In that case the query
            // below receives a null filter.
            FilterFilter wrapFilter = null;
            // If resultant OR filter has more than one child,
            // we must wrap it inside another filter.
            if (orFilter.GetChildCount() > 1)
            {
                // Several OR branches are passed through HandleFilterMaxComponentLimit and placed
                // under a new FilterFilter.
                wrapFilter = new FilterFilter();
                wrapFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // A single branch is placed directly under the FilterFilter, which avoids a
                // one-element OR.
                wrapFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    wrapFilter.AddChild(child);
                }
            }

            // The hierarchy choice comes from the first argument object only. Hierarchy flags on
            // later objects do not change the query.
            var specific = cmdletArgs[0] as GetUcsCentralFirmwareDownloaderArgs;

                {
                    // Issues one class-resolve request for FirmwareDownloader with the combined
                    // filter. The hierarchical flag is the string "true" when Hierarchy was bound
                    // on the first argument object, otherwise "false". cb.DumpXml is passed
                    // through with the request.
                    ConfigResolveClass cFirmwareDownloader = MethodFactory.ConfigResolveClass(hUcs, FirmwareDownloader.ClassId, wrapFilter, specific.IsBound(GetUcsCentralFirmwareDownloaderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                    // The generic handler receives the request together with the task and control
                    // block, typed to FirmwareDownloader.
                    CmdletUtils.HandleConfigResolveClass<FirmwareDownloader>(task, hUcs, cFirmwareDownloader, cb);
                }
        }
        #endregion

        #region Cmdlet Args Class
        /// <summary>
        /// Carries the values of one cmdlet invocation from GetCmdletArgs to ProcessUcsTask, with
        /// BoundParameters recording which of them were supplied.
        /// </summary>
        protected class GetUcsCentralFirmwareDownloaderArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Matches the DefaultParameterSetName declared on the cmdlet.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each of the 27 flags from 0x01 to 0x4000000 is a distinct power of two, bits 0
            /// through 26. ORing any combination into the UInt64 BoundParameters therefore never
            /// lets one parameter's bit be mistaken for another's.
            /// </summary>
            public const UInt64 ARGS_PARAM_FILE_NAME = 0x01;
            public const UInt64 ARGS_PARAM_ADMIN_STATE = 0x02;
            public const UInt64 ARGS_PARAM_DN = 0x04;
            public const UInt64 ARGS_PARAM_IMAGE_GUID = 0x08;
            public const UInt64 ARGS_PARAM_IMAGE_PAGE_INDEX = 0x10;
            public const UInt64 ARGS_PARAM_IMAGE_SIZE = 0x20;
            public const UInt64 ARGS_PARAM_IMAGE_URL = 0x40;
            public const UInt64 ARGS_PARAM_MDF_ID = 0x80;
            public const UInt64 ARGS_PARAM_META_TRANS_ID = 0x100;
            public const UInt64 ARGS_PARAM_OAUTH_CREATE_TS = 0x200;
            public const UInt64 ARGS_PARAM_OAUTH_TOKEN_EXPIRY = 0x400;
            public const UInt64 ARGS_PARAM_OAUTH_TOKEN_TYPE = 0x800;
            public const UInt64 ARGS_PARAM_OAUTH_TOKEN_VAL = 0x1000;
            public const UInt64 ARGS_PARAM_OWNER = 0x2000;
            public const UInt64 ARGS_PARAM_PROTOCOL = 0x4000;
            public const UInt64 ARGS_PARAM_PROXY_PWD = 0x8000;
            public const UInt64 ARGS_PARAM_PROXY_URL = 0x10000;
            public const UInt64 ARGS_PARAM_PROXY_USER = 0x20000;
            public const UInt64 ARGS_PARAM_PWD = 0x40000;
            public const UInt64 ARGS_PARAM_REMOTE_PATH = 0x80000;
            public const UInt64 ARGS_PARAM_SERVER = 0x100000;
            public const UInt64 ARGS_PARAM_SOFTWARE_TYPE_ID = 0x200000;
            public const UInt64 ARGS_PARAM_TRANSFER_STATE = 0x400000;
            public const UInt64 ARGS_PARAM_USER = 0x800000;
            /// <summary>
            /// The Hierarchy, Filter and XtraProperty bits follow the property bits. A new
            /// parameter needs the next unused power of two, 0x8000000.
            /// </summary>
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x1000000;
            public const UInt64 ARGS_PARAM_FILTER = 0x2000000;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x4000000;
            /// <summary>
            /// These properties hold the copied values. A value is meaningful only when its
            /// matching bit is set in BoundParameters.
            /// </summary>
            public string FileName { get; set; }
            public string AdminState { get; set; }
            public string Dn { get; set; }
            public string ImageGuid { get; set; }
            public string ImagePageIndex { get; set; }
            /// <summary>
            /// Kept as uint here and converted to text only when the equality condition is built.
            /// </summary>
            public uint ImageSize { get; set; }
            public string ImageUrl { get; set; }
            public string MdfId { get; set; }
            public string MetaTransId { get; set; }
            public string OauthCreateTs { get; set; }
            public string OauthTokenExpiry { get; set; }
            public string OauthTokenType { get; set; }
            public string OauthTokenVal { get; set; }
            public string Owner { get; set; }
            public string Protocol { get; set; }
            public string ProxyPwd { get; set; }
            public string ProxyUrl { get; set; }
            public string ProxyUser { get; set; }
            public string Pwd { get; set; }
            public string RemotePath { get; set; }
            public string Server { get; set; }
            public string SoftwareTypeId { get; set; }
            public string TransferState { get; set; }
            public string User { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            /// <summary>
            /// The parameterless constructor leaves every value at its default and sets no bits.
            /// GetCmdletArgs fills in the rest.
            /// </summary>
            public GetUcsCentralFirmwareDownloaderArgs()
            {
            }
        }
        #endregion
    }
}
