/*
 * A PowerShell cmdlet that fetches firmwareDistributable managed objects over a UCS Central
 * connection, either unscoped or limited to the descendants of a piped firmware catalogue or
 * remote catalogue. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralFirmwarePackageArgs object and sets a matching bit in its BoundParameters mask.
 * ProcessUcsTask reads those masks and builds one AND filter per args object from equality tests,
 * a parent-dn wildcard, extra properties and a user filter. It ORs the AND filters across all args
 * objects and sends a single ConfigResolveClass request. DeductUcsHandle takes the connection from
 * the piped catalogue object's own handle.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {
	/// <summary>
	/// With no catalogue bound, the parameter set is "All". The switch in ProcessUcsTask then
	/// matches no case, so strParentDn stays null and no dn scoping is added.
	/// </summary>
	[Cmdlet("Get", "UcsCentralFirmwarePackage", DefaultParameterSetName = "All")]
	[OutputType(new Type[]{
		typeof(FirmwareDistributable), typeof(ManagedObject)
	})]
	public class GetUcsCentralFirmwarePackage : UcsCentralConnCmdlet {
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFirmwarePackage";
		
		// Snapshot of one invocation's parameters. The bit constants must match in two places: the
		// bits OR'd into BoundParameters in GetCmdletArgs and the bits tested with IsBound in
		// ProcessUcsTask. A mismatch silently drops or misapplies a criterion.
		protected class GetUcsCentralFirmwarePackageArgs : UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			
			/// <summary>
			/// These strings must equal the ParameterSetName values in the Parameter attributes,
			/// because ProcessUcsTask switches on the copied ParameterSetName to choose the parent
			/// dn.
			/// </summary>
			public const string ARGS_PARAM_SET_FIRMWARE_CATALOGUE = "FirmwareCatalogue";
			public const string ARGS_PARAM_SET_FIRMWARE_REMOTE_CATALOGUE = "FirmwareRemoteCatalogue";
			
			/// <summary>
			/// Each flag is a distinct power of two. The 37 flags run from bit 0 up to 0x1000000000
			/// (bit 36), which exceeds 32 bits, so the type must be ulong. A new parameter would
			/// take the next free bit, 0x2000000000.
			/// </summary>
			public const ulong ARGS_PARAM_FIRMWARE_CATALOGUE = 0x1;
			public const ulong ARGS_PARAM_FIRMWARE_REMOTE_CATALOGUE = 0x2;
			public const ulong ARGS_PARAM_NAME = 0x4;
			public const ulong ARGS_PARAM_ADMIN_DNLD_STATUS = 0x8;
			public const ulong ARGS_PARAM_ADMIN_STATE = 0x10;
			public const ulong ARGS_PARAM_BSD_CHECKSUM = 0x20;
			public const ulong ARGS_PARAM_COMPLETENESS = 0x40;
			public const ulong ARGS_PARAM_DESCR = 0x80;
			public const ulong ARGS_PARAM_DN = 0x100;
			public const ulong ARGS_PARAM_FILE_DESCRIPTION = 0x200;
			public const ulong ARGS_PARAM_IMAGE_GUID = 0x400;
			public const ulong ARGS_PARAM_IMAGE_PAGE_INDEX = 0x800;
			public const ulong ARGS_PARAM_IMAGE_SIZE = 0x1000;
			public const ulong ARGS_PARAM_INV_TAG = 0x2000;
			public const ulong ARGS_PARAM_IP_URL = 0x4000;
			public const ulong ARGS_PARAM_IS_HIDDEN = 0x8000;
			public const ulong ARGS_PARAM_MD5_CHECKSUM = 0x10000;
			public const ulong ARGS_PARAM_MDF_ID = 0x20000;
			public const ulong ARGS_PARAM_META_TRANS_ID = 0x40000;
			public const ulong ARGS_PARAM_MODEL = 0x80000;
			public const ulong ARGS_PARAM_OAUTH_CREATE_TS = 0x100000;
			public const ulong ARGS_PARAM_OAUTH_TOKEN_EXPIRY = 0x200000;
			public const ulong ARGS_PARAM_OAUTH_TOKEN_TYPE = 0x400000;
			public const ulong ARGS_PARAM_OAUTH_TOKEN_VAL = 0x800000;
			public const ulong ARGS_PARAM_OPER_DNLD_STATUS = 0x1000000;
			public const ulong ARGS_PARAM_POLICY_LEVEL = 0x2000000;
			public const ulong ARGS_PARAM_POLICY_OWNER = 0x4000000;
			public const ulong ARGS_PARAM_SOFTWARE_TYPE_ID = 0x8000000;
			public const ulong ARGS_PARAM_SOURCE = 0x10000000;
			public const ulong ARGS_PARAM_TRANSFER_STATE = 0x20000000;
			public const ulong ARGS_PARAM_TYPE = 0x40000000;
			public const ulong ARGS_PARAM_URL = 0x80000000;
			public const ulong ARGS_PARAM_VENDOR = 0x100000000;
			public const ulong ARGS_PARAM_VERSION = 0x200000000;
			public const ulong ARGS_PARAM_HIERARCHY = 0x400000000;
			public const ulong ARGS_PARAM_FILTER = 0x800000000;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x1000000000;
			
			
			public FirmwareCatalogue FirmwareCatalogue {
				get; set;
			}
		
			public FirmwareRemoteCatalogue FirmwareRemoteCatalogue {
				get; set;
			}
			public string Name {
			get; set;
			}
			public string AdminDnldStatus {
				get; set;
			}
			public string AdminState {
				get; set;
			}
			public string BsdChecksum {
				get; set;
			}
			public string Completeness {
				get; set;
			}
			public string Descr {
				get; set;
			}
			public string Dn {
				get; set;
			}
			public string FileDescription {
				get; set;
			}
			public string ImageGuid {
				get; set;
			}
			public string ImagePageIndex {
				get; set;
			}
			/// <summary>
			/// For value-typed fields such as this uint, the default 0 cannot be told apart from an
			/// explicit 0. The ARGS_PARAM_IMAGE_SIZE bit is what records that the user actually
			/// supplied a value.
			/// </summary>
			public uint ImageSize {
				get; set;
			}
			public string InvTag {
				get; set;
			}
			public string IpUrl {
				get; set;
			}
			
			public string IsHidden {
				get; set;
			}
			public string Md5Checksum {
				get; set;
			}
			public string MdfId {
				get; set;
			}
			public string MetaTransId {
				get; set;
			}
			public string Model {
				get; set;
			}
			public string OauthCreateTs {
				get; set;
			}
			public string OauthTokenExpiry {
				get; set;
			}
			public string OauthTokenType {
				get; set;
			}
			public string OauthTokenVal {
				get; set;
			}
			public string OperDnldStatus {
				get; set;
			}
			public uint PolicyLevel {
				get; set;
			}
			public string PolicyOwner {
				get; set;
			}
			public string SoftwareTypeId {
				get; set;
			}
			public string Source {
				get; set;
			}
			public string TransferState {
				get; set;
			}
			public string Type {
				get; set;
			}
			public string Url {
				get; set;
			}
			public string Vendor {
				get; set;
			}
			public string Version {
				get; set;
			}
			/// <summary>
			/// Only the first args object's Hierarchy bit is ever read, in ProcessUcsTask. Values
			/// carried by later args objects have no effect.
			/// </summary>
			public SwitchParameter Hierarchy {
				get; set;
			}
			public string Filter {
				get; set;
			}
			public Hashtable XtraProperty {
				get; set;
			}
		}
		
		// Every handle and args combination is reported as a background task; the arguments are
		// not inspected.
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
			return UcsTaskType.BACKGROUND;
		}
		
		// Builds one request for all the args objects. Each object becomes an AND of its criteria,
		// and the ANDs are joined by OR. For example, two piped catalogues plus -Name x give
		// (name=x AND dn under catalogue A) OR (name=x AND dn under catalogue B).
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			OrFilter orFilter = new OrFilter();
		
			GetUcsCentralFirmwarePackageArgs args;
			string strParentDn;
			foreach (UcsCmdletArgs cArgs in cmdletArgs) {
				// Every element must be a GetUcsCentralFirmwarePackageArgs. Otherwise the as-cast
				// yields null and the switch on ParameterSetName throws NullReferenceException.
				args = cArgs as GetUcsCentralFirmwarePackageArgs;
				strParentDn = null;
				// In the catalogue sets the matching catalogue parameter is mandatory, so its Dn
				// can be read. That Dn later limits results to objects beneath it.
				switch (args.ParameterSetName) {
					case GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SET_FIRMWARE_CATALOGUE:
						strParentDn = args.FirmwareCatalogue.Dn;
						break;
					case GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SET_FIRMWARE_REMOTE_CATALOGUE:
						strParentDn = args.FirmwareRemoteCatalogue.Dn;
						break;
				}
				
				// Each bound parameter adds an EqFilter on firmwareDistributable. The filter
				// compares the lower-camel property name with the parameter's string form.
				// Children are added in the order of this code, not in bit order, so Name comes
				// after Model.
				AndFilter andFilter = new AndFilter();
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_ADMIN_DNLD_STATUS)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="adminDnldStatus", Value = args.AdminDnldStatus.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_ADMIN_STATE)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="adminState", Value = args.AdminState.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_BSD_CHECKSUM)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="bsdChecksum", Value = args.BsdChecksum.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_COMPLETENESS)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="completeness", Value = args.Completeness.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_DESCR)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="descr", Value = args.Descr.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_DN)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="dn", Value = args.Dn.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FILE_DESCRIPTION)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="fileDescription", Value = args.FileDescription.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_GUID)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="imageGuid", Value = args.ImageGuid.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_PAGE_INDEX)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="imagePageIndex", Value = args.ImagePageIndex.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_SIZE)) {
					// uint.ToString gives plain decimal text, so an ImageSize of 4096 is compared
					// as "4096".
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="imageSize", Value = args.ImageSize.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_INV_TAG)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="invTag", Value = args.InvTag.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IP_URL)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="ipUrl", Value = args.IpUrl.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IS_HIDDEN)) {
					// The value is compared exactly as typed. "yes" is sent as "yes" and "true" as
					// "true"; no mapping between the two happens here.
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="isHidden", Value = args.IsHidden.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MD5_CHECKSUM)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="md5Checksum", Value = args.Md5Checksum.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MDF_ID)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="mdfId", Value = args.MdfId.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_META_TRANS_ID)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="metaTransId", Value = args.MetaTransId.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MODEL)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="model", Value = args.Model.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_NAME)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="name", Value = args.Name.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_CREATE_TS)) {
					// The value is sent exactly as given. The ValidatePattern on the public
					// parameter has already required the form digits-dash-digits, a T,
					// colon-separated time, and an optional three-digit fraction.
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="oauthCreateTs", Value = args.OauthCreateTs.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_EXPIRY)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="oauthTokenExpiry", Value = args.OauthTokenExpiry.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_TYPE)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="oauthTokenType", Value = args.OauthTokenType.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_VAL)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="oauthTokenVal", Value = args.OauthTokenVal.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OPER_DNLD_STATUS)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="operDnldStatus", Value = args.OperDnldStatus.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_POLICY_LEVEL)) {
					// PolicyLevel is a uint like ImageSize, so an explicit 0 is filtered as "0"
					// only when its bound bit is set.
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="policyLevel", Value = args.PolicyLevel.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_POLICY_OWNER)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="policyOwner", Value = args.PolicyOwner.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SOFTWARE_TYPE_ID)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="softwareTypeId", Value = args.SoftwareTypeId.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SOURCE)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="source", Value = args.Source.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_TRANSFER_STATE)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="transferState", Value = args.TransferState.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_TYPE)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="type", Value = args.Type.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_URL)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="url", Value = args.Url.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_VENDOR)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="vendor", Value = args.Vendor.ToString()});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_VERSION)) {
					andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property="version", Value = args.Version.ToString()});
				}
				 
				// Each non-empty key becomes an extra equality test, with its first character
				// passed through CmdletUtils.FirstCharLower. A null value is compared as "". The
				// foreach casts every key to string, so a non-string key throws
				// InvalidCastException. Null or empty string keys are skipped.
				if(args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						if(!String.IsNullOrEmpty(key)) {
							andFilter.AddChild(new EqFilter(){Class="firmwareDistributable", Property=CmdletUtils.FirstCharLower(key), Value = (args.XtraProperty[key] == null ? "": args.XtraProperty[key].ToString())});
						}
					}
				}
		 
				if (!String.IsNullOrEmpty(strParentDn)) {
					// Regex.Escape makes characters such as dots in the parent dn match literally.
					// The trailing "/" restricts matches to descendants: parent "sys/fw-catalogue"
					// gives "^sys/fw-catalogue/". That excludes the catalogue itself and any
					// sibling dn that merely shares the prefix.
					andFilter.AddChild(new WcardFilter() {Class="firmwareDistributable", Property="dn", Value="^" + System.Text.RegularExpressions.Regex.Escape(strParentDn) + "/"});
				}
				if (args.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FILTER)) {
					 // The user's filter string is converted to a filter for firmwareDistributable
					 // and passed through FixFilter. It is then ANDed with the criteria built
					 // above.
					 AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareDistributable");
					 CmdletUtils.FixFilter(filter, "firmwareDistributable");
					 andFilter.AddChild(filter);
				}
				//Move childs from andFilter to orFilter
				if (andFilter.GetChildCount() > 1) {
					// With two or more criteria the AND goes through HandleFilterMaxComponentLimit
					// with the connection handle. A single criterion is moved across without an
					// AND wrapper. An args object with no criteria adds nothing to the OR.
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
						orFilter.AddChild(child);
					}
				}
			}
			// Stays null when no args object produced any criterion; ConfigResolveClass then
			// receives a null filter. The count checks mirror the AND step: an OR of several
			// children is limit-handled, and a single child is wrapped directly.
			FilterFilter finalFilter = null;
			if(orFilter.GetChildCount() > 1) {
				finalFilter = new FilterFilter();
				finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if(orFilter.GetChildCount() == 1) {
				finalFilter = new FilterFilter();
				foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
					finalFilter.AddChild(child);
				}
			}
			// cmdletArgs must hold at least one element or this index throws. Only this first
			// object decides the hierarchy flag for the whole request.
			GetUcsCentralFirmwarePackageArgs cArgs0 = cmdletArgs[0] as GetUcsCentralFirmwarePackageArgs;
			{
				// One request for class firmwareDistributable carries the combined filter, the
				// hierarchy flag as the string "true" or "false", and the control block's DumpXml
				// setting.
				ConfigResolveClass inConfig = MethodFactory.ConfigResolveClass(hUcs, "firmwareDistributable", finalFilter, 
					cArgs0.IsBound(GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml
				);
				// The response is processed as FirmwareDistributable objects through the shared
				// helper, using the same task and control block.
				CmdletUtils.HandleConfigResolveClass<FirmwareDistributable>(task, hUcs, inConfig, cb);
			}
		}
		
		
		// Binding this parameter selects the FirmwareCatalogue set, which is mandatory there and
		// accepts pipeline input. ProcessUcsTask uses its Dn to scope the query, and
		// DeductUcsHandle uses its handle to pick the connection.
		[MoPattern("firmwareCatalogue", "[\\.]?", "sys/fw-catalogue")]
		[Parameter(ParameterSetName=GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SET_FIRMWARE_CATALOGUE, Mandatory = true, ValueFromPipeline = true)]
		public FirmwareCatalogue FirmwareCatalogue {
			get; set;
		}
		
		// Same role as FirmwareCatalogue, but it selects the FirmwareRemoteCatalogue set.
		// DeductUcsHandle falls back to this object's handle only when FirmwareCatalogue gives
		// none.
		[MoPattern("firmwareRemoteCatalogue", "([^/]+)", "sys/remote-fw-catalogue-$1")]
		[Parameter(ParameterSetName=GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SET_FIRMWARE_REMOTE_CATALOGUE, Mandatory = true, ValueFromPipeline = true)]
		public FirmwareRemoteCatalogue FirmwareRemoteCatalogue {
			get; set;
		}
		// The only positional parameter, accepted as the second positional argument. The length
		// must be 1 to 128, so an empty name is rejected before any filter is built.
		[Parameter(Position = 1)]
		[ValidateLength(1, 128)]
		public string Name {
			get; set;
		}
		// IgnoreCase=false makes the ValidateSet case-sensitive, so "Idle" is rejected while
		// "idle" is accepted. The same holds for every ValidateSet below.
		[Parameter]
		[ValidateSet("idle","restart",  IgnoreCase=false)]
		public string AdminDnldStatus {
			get; set;
		}
		[Parameter]
		[ValidateSet("active","deleted",  IgnoreCase=false)]
		public string AdminState {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string BsdChecksum {
			get; set;
		}
		[Parameter]
		[ValidateSet("complete","partial",  IgnoreCase=false)]
		public string Completeness {
			get; set;
		}
		// Accepts 0 to 256 characters drawn only from letters, digits, space and the listed
		// punctuation. Quotes, for example, fail validation.
		[Parameter]
		[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
		public string Descr {
			get; set;
		}
		[ValidateLength(0, 256)]
		[Parameter]
		public string Dn {
			get; set;
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string FileDescription {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string ImageGuid {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string ImagePageIndex {
			get; set;
		}
		// No validation attribute, so any uint from 0 to 4294967295 is accepted and later compared
		// as decimal text.
		[Parameter]
		public uint ImageSize {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string InvTag {
			get; set;
		}
		[Parameter]
		public string IpUrl {
			get; set;
		}
		// The four accepted spellings are passed to the filter unchanged, so "yes" and "true" are
		// distinct filter values.
		[Parameter]
		[ValidateSet("false","no","true","yes",  IgnoreCase=false)]
		[Boolean(true, true, false, false)]
		public string IsHidden {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Md5Checksum {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string MdfId {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string MetaTransId {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Model {
			get; set;
		}
		// The pattern accepts only the fixed layout: four-digit year, two-digit month and day, a
		// T, two-digit hour, minute and second, and optionally a dot with three digits.
		[Parameter]
		[ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		[DateTime()]
		public string OauthCreateTs {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string OauthTokenExpiry {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string OauthTokenType {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string OauthTokenVal {
			get; set;
		}
		[Parameter]
		[ValidateSet("deleting","downloaded","downloading","eula-acceptance-required","failed","not-downloaded","triggered",  IgnoreCase=false)]
		public string OperDnldStatus {
			get; set;
		}
		[Parameter]
		public uint PolicyLevel {
			get; set;
		}
		[Parameter]
		[ValidateSet("local","pending-policy","policy","unspecified",  IgnoreCase=false)]
		public string PolicyOwner {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string SoftwareTypeId {
			get; set;
		}
		// Only these two exact, case-sensitive strings pass validation.
		[Parameter]
		[ValidateSet("Calranex","local",  IgnoreCase=false)]
		public string Source {
			get; set;
		}
		[Parameter]
		[ValidateSet("downloaded","downloading","eula-acceptance-required","failed","init",  IgnoreCase=false)]
		public string TransferState {
			get; set;
		}
		[Parameter]
		[ValidateSet("b-series-bundle","c-series-bundle","catalog","chassis-bundle","full-bundle","image","infrastructure-bundle","m-series-bundle","provider-bundle","s-series-bundle","unknown",  IgnoreCase=false)]
		public string Type {
			get; set;
		}
		[Parameter]
		public string Url {
			get; set;
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string Vendor {
			get; set;
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Version {
			get; set;
		}
		// Only the hierarchy bit of the first args object reaches the request; it becomes "true"
		// when the switch is bound.
		[Parameter]
		public SwitchParameter Hierarchy {
			get; set;
		}
		
		// Free-form filter text. It is converted into a filter only when bound, and it is ANDed
		// with the other criteria of the same invocation.
		[Parameter]
		public string Filter {
			get; set;
		}
		
		// Keys name properties that have no dedicated parameter. ProcessUcsTask turns each
		// non-empty key into an equality test on firmwareDistributable.
		[Parameter]
		public Hashtable XtraProperty {
			get; set;
		}
		
		// Copies only the bound parameters and sets one bit per parameter. Unbound fields keep
		// their defaults (null or 0) with their bits clear, so ProcessUcsTask ignores them. The
		// string passed to IsBound must equal the property name exactly. Copying ParameterSetName
		// is required for the parent-dn switch in ProcessUcsTask.
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralFirmwarePackageArgs args = new GetUcsCentralFirmwarePackageArgs();
			args.ParameterSetName = ParameterSetName;
			
			if (IsBound("FirmwareCatalogue")) {
				args.FirmwareCatalogue = FirmwareCatalogue;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FIRMWARE_CATALOGUE;
			}
			if (IsBound("FirmwareRemoteCatalogue")) {
				args.FirmwareRemoteCatalogue = FirmwareRemoteCatalogue;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FIRMWARE_REMOTE_CATALOGUE;
			}
			if (IsBound("Name")) {
				args.Name = Name;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_NAME;
			}
			if (IsBound("AdminDnldStatus")) {
				args.AdminDnldStatus = AdminDnldStatus;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_ADMIN_DNLD_STATUS;
			}
			if (IsBound("AdminState")) {
				args.AdminState = AdminState;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_ADMIN_STATE;
			}
			if (IsBound("BsdChecksum")) {
				args.BsdChecksum = BsdChecksum;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_BSD_CHECKSUM;
			}
			if (IsBound("Completeness")) {
				args.Completeness = Completeness;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_COMPLETENESS;
			}
			if (IsBound("Descr")) {
				args.Descr = Descr;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_DESCR;
			}
			if (IsBound("Dn")) {
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_DN;
			}
			if (IsBound("FileDescription")) {
				args.FileDescription = FileDescription;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FILE_DESCRIPTION;
			}
			if (IsBound("ImageGuid")) {
				args.ImageGuid = ImageGuid;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_GUID;
			}
			if (IsBound("ImagePageIndex")) {
				args.ImagePageIndex = ImagePageIndex;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_PAGE_INDEX;
			}
			if (IsBound("ImageSize")) {
				args.ImageSize = ImageSize;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IMAGE_SIZE;
			}
			if (IsBound("InvTag")) {
				args.InvTag = InvTag;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_INV_TAG;
			}
			if (IsBound("IpUrl")) {
				args.IpUrl = IpUrl;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IP_URL;
			}
			if (IsBound("IsHidden")) {
				args.IsHidden = IsHidden;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_IS_HIDDEN;
			}
			if (IsBound("Md5Checksum")) {
				args.Md5Checksum = Md5Checksum;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MD5_CHECKSUM;
			}
			if (IsBound("MdfId")) {
				args.MdfId = MdfId;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MDF_ID;
			}
			if (IsBound("MetaTransId")) {
				args.MetaTransId = MetaTransId;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_META_TRANS_ID;
			}
			if (IsBound("Model")) {
				args.Model = Model;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_MODEL;
			}
			if (IsBound("OauthCreateTs")) {
				args.OauthCreateTs = OauthCreateTs;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_CREATE_TS;
			}
			if (IsBound("OauthTokenExpiry")) {
				args.OauthTokenExpiry = OauthTokenExpiry;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_EXPIRY;
			}
			if (IsBound("OauthTokenType")) {
				args.OauthTokenType = OauthTokenType;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_TYPE;
			}
			if (IsBound("OauthTokenVal")) {
				args.OauthTokenVal = OauthTokenVal;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OAUTH_TOKEN_VAL;
			}
			if (IsBound("OperDnldStatus")) {
				args.OperDnldStatus = OperDnldStatus;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_OPER_DNLD_STATUS;
			}
			if (IsBound("PolicyLevel")) {
				args.PolicyLevel = PolicyLevel;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_POLICY_LEVEL;
			}
			if (IsBound("PolicyOwner")) {
				args.PolicyOwner = PolicyOwner;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_POLICY_OWNER;
			}
			if (IsBound("SoftwareTypeId")) {
				args.SoftwareTypeId = SoftwareTypeId;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SOFTWARE_TYPE_ID;
			}
			if (IsBound("Source")) {
				args.Source = Source;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_SOURCE;
			}
			if (IsBound("TransferState")) {
				args.TransferState = TransferState;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_TRANSFER_STATE;
			}
			if (IsBound("Type")) {
				args.Type = Type;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_TYPE;
			}
			if (IsBound("Url")) {
				args.Url = Url;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_URL;
			}
			if (IsBound("Vendor")) {
				args.Vendor = Vendor;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_VENDOR;
			}
			if (IsBound("Version")) {
				args.Version = Version;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_VERSION;
			}
			if (IsBound("Hierarchy")) {
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_FILTER;
			}
			 
			if (IsBound("XtraProperty")) {
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralFirmwarePackageArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			return args;
		}
		
		// The handle of a piped FirmwareCatalogue wins, then that of a FirmwareRemoteCatalogue. It
		// returns null when neither object is set or neither carries a handle.
		protected override BaseHandle[] DeductUcsHandle() {
			if(FirmwareCatalogue != null && FirmwareCatalogue.GetHandle() != null) {
				return new BaseHandle[] {FirmwareCatalogue.GetHandle()};
			}			
			if(FirmwareRemoteCatalogue != null && FirmwareRemoteCatalogue.GetHandle() != null) {
				return new BaseHandle[] {FirmwareRemoteCatalogue.GetHandle()};
			}
			return null;
		}
		
		// Forwards the args array and the control block cb to the static ProcessUcsTask, which
		// issues a single request covering all the args objects.
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
