using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;

namespace Calranex.UcsCentral.Cmdlets
{
	
	///	<summary>
	///	Gets CallhomeHolderFsm for Ucs
	///	</summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralCallhomeHolderFsm", DefaultParameterSetName="All")]
	[OutputType(typeof(CallhomeHolderFsm), typeof(ManagedObject))]
	public class GetUcsCentralCallhomeHolderFsm : UcsCentralConnCmdlet
	{
		
		/// <summary>
		/// The verb and noun repeat the Cmdlet attribute values, so a rename has to change both
		/// places.
		/// </summary>
		const string VERB = "Get";
		
		const string NOUN = "UcsCentralCallhomeHolderFsm";
		
		private string completionTime;
		
		private string currentFsm;
		
		private string descr;
		
		private string dn;
		
		private uint fsmInstanceId;
		
		private byte progress;
		
		private string rmtErrCode;
		
		private string rmtErrDescr;
		
		private string rmtRslt;
		
		private SwitchParameter hierarchy;
		
		private string filter;
		
		private Hashtable xtraProperty;
		
		
		/// <summary>
		/// This cmdlet always issues a class resolution query, whatever arguments are bound.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.ConfigResolveClass ;
		}
		
		
		/// <summary>
		/// Builds a single class query for callhomeHolderFsm from every collected argument set.
		/// Within one set, the bound parameters are ANDed. Across sets, the resulting groups are
		/// ORed. A set with nothing bound adds no branch to the OR.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// filter list
			OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs args in cmdletArgs)
			{
				GetUcsCentralCallhomeHolderFsmArgs argsOrig = args as GetUcsCentralCallhomeHolderFsmArgs;
				// Holds only the conditions for this argument set. Each condition compares one
				// property of callhomeHolderFsm for equality against the string form of the bound
				// value.
				AndFilter andFilter = new AndFilter();
				// Membership is tested against the BoundParameters bit mask filled in by
				// GetCmdletArgs, not against whether the value is non-null or non-zero. A bound
				// zero or empty string therefore still becomes a condition.
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_COMPLETION_TIME))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "completionTime", Value=argsOrig.CompletionTime.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_CURRENT_FSM))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "currentFsm", Value=argsOrig.CurrentFsm.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_DESCR))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "descr", Value=argsOrig.Descr.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "dn", Value=argsOrig.Dn.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_FSM_INSTANCE_ID))
				{
					// The uint is sent in its decimal string form, so a bound 0 becomes the
					// condition fsmInstanceId = "0".
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "fsmInstanceId", Value=argsOrig.FsmInstanceId.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_PROGRESS))
				{
					// Progress is limited to 0 through 100 by its ValidateRange attribute, so the
					// value sent is, for example, "50".
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "progress", Value=argsOrig.Progress.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_ERR_CODE))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "rmtErrCode", Value=argsOrig.RmtErrCode.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_ERR_DESCR))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "rmtErrDescr", Value=argsOrig.RmtErrDescr.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_RSLT))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= "rmtRslt", Value=argsOrig.RmtRslt.ToString()});
				}
				// Each extra property adds one more equality condition, ANDed with the named
				// parameters above.
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in argsOrig.XtraProperty.Keys)
					{
						// Null or empty keys are skipped, because they would produce a condition
						// with no property name.
						if (!String.IsNullOrEmpty(key))
						{
							// The first character of the key is lowered to match the property
							// naming of the class, so a key "RmtRslt" filters on "rmtRslt". A null
							// value is sent as an empty string rather than skipped.
							andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsm", Property= CmdletUtils.FirstCharLower(key), Value=(argsOrig.XtraProperty[key] == null ? "" : argsOrig.XtraProperty[key].ToString())});
						}
					}
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_FILTER))
				{
					// The free-form filter text is parsed against the class name. The parsed
					// result is then adjusted for the same class before being ANDed with the other
					// conditions.
					AbstractFilter absFilter = CmdletUtils.ConvertToAbstractFilter(argsOrig.Filter, "callhomeHolderFsm");
					CmdletUtils.FixFilter(absFilter, "callhomeHolderFsm");
					andFilter.AddChild(absFilter);
				}
				// have any filter from AndFilter
				if(andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter absFilter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild( absFilter );
					}
				}
			}
			// Stays null when no argument set bound any filtering parameter. In that case every
			// callhomeHolderFsm object is requested.
			FilterFilter filterFilter = null;
			// have any filter from OrFilter
			if (orFilter.GetChildCount() > 1) {
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if (orFilter.GetChildCount() == 1) {
				filterFilter = new FilterFilter();
				foreach (AbstractFilter absFilter in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild( absFilter );
				}
			}
			
			// Hierarchy is read from the first argument set only. A Hierarchy switch bound in
			// later sets has no effect on the query, and an empty cmdletArgs array would fail
			// here.
			GetUcsCentralCallhomeHolderFsmArgs argsMain = cmdletArgs[0] as GetUcsCentralCallhomeHolderFsmArgs;
			// Hierarchy is passed as the text "true" or "false" according to whether the switch
			// was bound.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "callhomeHolderFsm", filterFilter, argsMain.IsBound(GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Runs the query and writes the results for the typed CallhomeHolderFsm records.
			CmdletUtils.HandleConfigResolveClass<CallhomeHolderFsm>( task, hUcs, cResolveClass, cb );
			
		}
		
		
		///	<summary>
		///	Gets Completion Time for callhome FSM
		///	The property is of type DateTime
		///	</summary>
		[Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]
		[Parameter()]
		[ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|()$")]
		public string CompletionTime
		{
			get
			{
				return this.completionTime;
			}
			set
			{
				this.completionTime = value;
			}
		}
		
		
		///	<summary>
		///	Currently executing FSM stage.
		///	The property is of type FsmStat
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			- Configure: Configure
		///Stage - Configure action triggered
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- Inventory: Inventory
		///Stage - Inventory action triggered
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- nop: No progress
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[ValidateSet(
			"Configure",
			"Inventory",
			"nop"
		, IgnoreCase = false)]
		[Parameter()]
		public string CurrentFsm
		{
			get
			{
				return this.currentFsm;
			}
			set
			{
				this.currentFsm = value;
			}
		}
		
		
		///	<summary>
		///	Source object description
		///	The property is of type Descr
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			Allowed pattern is "^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[Parameter()]
		[ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				this.descr = value;
			}
		}
		
		
		///	<summary>
		///	A distinguished name that uniquely identifies an object in the system
		///	</summary>
		[Parameter()]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get
			{
				return this.dn;
			}
			set
			{
				this.dn = value;
			}
		}
		
		
		///	<summary>
		///	Fsm Instance Id.
		///	The property is of type UInt32
		///	</summary>
		[Parameter()]
		public uint FsmInstanceId
		{
			get
			{
				return this.fsmInstanceId;
			}
			set
			{
				this.fsmInstanceId = value;
			}
		}
		
		
		///	<summary>
		///	Resource FSM progress completion percentage. Resources executing the same
		///	linear FSM stages, but may require different amount of times to complete.
		///	The property is of type byte
		///	</summary>
		[Parameter()]
		[ValidateRange(0, 100)]
		public byte Progress
		{
			get
			{
				return this.progress;
			}
			set
			{
				this.progress = value;
			}
		}
		
		
		///	<summary>
		///	The Last remote task error code set by external end point. Each client may
		///	have their own set of error codes as appropriate.
		///	The property is of type RmtErrCode
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			- ERR-DNLD-authentication-failure: Download authentication failure
		///Access credentials are incorrect
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNLD-error: Download error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNLD-hostkey-mismatch: Host key mismatch
		///Verify that the correct image and location are specified
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNLD-invalid-image: Downloaded image file is invalid
		///Verify that the correct image was specified
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNLD-no-file: Image file on remote server does not exist
		///Verify that the correct filename was specified
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNLD-no-space: Not enough space
		///File could not be downloaded because there is not enough space on the file system
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNS-delete-error: Error deleting DNS
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNS-get-error: Error retrieving DNS
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-DNS-set-error: Error setting DNS
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Digest-Validation-error: Error in validating digest
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Exec-Gen-Cert-error: Error in generating certificate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Exec-Get-CA-Cert-error: Error in executing get CA certificate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-FILTER-illegal-format: Illegal filter format
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-FSM-no-such-state: No such FSM state
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Get-CA-Cert-error: Error in getting CA certificate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Get-Cert-error: Error in getting certificate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Get-Out-Diget-Message-error: Error in getting out digest message
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-HTTP-Request-error: Error in http request
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-HTTP-set-error: Bad HTTP set command
		///Target MO class and property names are incorrect
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-HTTPS-set-error: Error setting HTTPS
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Ipv6-addr-configured: IPv6 address already configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-CONFIG-child-object-cant-be-configured: Child object cant be configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-META-no-such-object-class: No such object class
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-PROPERTY-no-such-property: No such property
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-PROPERTY-value-out-of-range: Property value is out of range
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-access-denied: Access denied
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-deletion-rule-violation: Deletion rule violation
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-duplicate-object: Duplicate object
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-illegal-containment: Illegal containment
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-illegal-creation: Illegal creation
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-illegal-iterator-state: Illegal iterator state
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-illegal-object-lifecycle-transition: Illegal object lifecycle transition
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-naming-rule-violation: Naming rule violation
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-object-not-found: Object not found
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-MO-resource-allocation: Resource allocation
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-NTP-delete-error: Error deleting NTP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-NTP-get-error: Error retrieving NTP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-NTP-set-error: Error setting NTP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Policy-resolution-in-progress: Policy resolution in progress
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-TOKEN-request-denied: Token request denied
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-Update-VM-IP-Mask-Gateway-error: Error in updating VM IP/Mask/gateway
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-aaa-config-modify-error: AAA configuration is for the remote users only
		///Cannot modify the local console
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-acct-realm-set-error: Error setting account realm
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-admin-passwd-set: Failure in configuring the admin password
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-auth-realm-set-error: Error setting authorization realm
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-authentication: Authentication failed
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-authorization-required: Authorization required
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-chassispack-under-dg: Creating chassispack under dynamic Port group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-hfp-under-dg: Creating hardware force profile under dynamic Port group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-keyring: Keyring already configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-locale: Duplicate locale configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-role: Duplicate role configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-create-user: Duplicate user configured
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-delete-locale: Locale still in use
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-delete-role: Role still in use
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-delete-session: Error deleting session
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-delete-user: User account cannot be removed
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-estimate-impact-on-reconnect: Cannot generate report on expected traffic disruption
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-get-max-http-user-sessions: Config sessions are capped at a maximum of 32.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-http-initializing: HTTP initializing
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-internal-error: Internal error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-ldap-delete-error: Error deleting LDAP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-ldap-get-error: Error retrieving LDAP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-ldap-group-modify-error: Error modifying LDAP group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-ldap-group-set-error: Error setting LDAP group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-ldap-set-error: Error setting LDAP
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-locale-set-error: Locale set error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-max-userid-sessions-reached: Reached maximum sessions for user '%s'
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-modify-locale: End point user group(s) missing
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-modify-role: Cannot modify role policy since one or more users are logged in
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-modify-user: End point user missing
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-modify-user-locale: Invalid locale
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-modify-user-role: Invalid role
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-nfs-down: Nfs is down
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-provider-group-modify-error: Error modifying provided group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-provider-group-set-error: Error setting provider group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-radius-global-set-error: Error setting RADIUS global configuration
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-radius-group-set-error: Error setting RADIUS group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-radius-set-error: Error setting RADIUS
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-role-set-error: Role set error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-service-not-ready: Server is still initializing, please retry after sometime.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-session-cache-full: Session cache is full
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-session-not-found: Session not found
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-set-password-strength-check: Password not set since strength check not parsed. Either it is a trivial password or a policy specific to the user's role prevented it from being set; 
		///or the specified value does not match the confirmed value.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-tacacs-enable-error: Error enabling Tacacs
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-tacacs-global-set-error: Error setting TACACS+ global configuration
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-tacacs-group-set-error: Error setting TACACS+ group
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-tacacs-set-error: Error setting TACACS+ 
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-timezone-set-error: Timezone setting failed
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-user-account-expired: User account expired
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ERR-user-set-error: User set error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- none: No error                                                            
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[UcsValidateAttribute(new string[]{"0-4294967295"}, new string[]{"ERR-DNLD-authentication-failure","ERR-DNLD-error","ERR-DNLD-hostkey-mismatch","ERR-DNLD-invalid-image","ERR-DNLD-no-file","ERR-DNLD-no-space","ERR-DNS-delete-error","ERR-DNS-get-error","ERR-DNS-set-error","ERR-Digest-Validation-error","ERR-Exec-Gen-Cert-error","ERR-Exec-Get-CA-Cert-error","ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-Get-CA-Cert-error","ERR-Get-Cert-error","ERR-Get-Out-Diget-Message-error","ERR-HTTP-Request-error","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-Ipv6-addr-configured","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-NTP-delete-error","ERR-NTP-get-error","ERR-NTP-set-error","ERR-Policy-resolution-in-progress","ERR-TOKEN-request-denied","ERR-Update-VM-IP-Mask-Gateway-error","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-admin-passwd-set","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-create-chassispack-under-dg","ERR-create-hfp-under-dg","ERR-create-keyring","ERR-create-locale","ERR-create-role","ERR-create-user","ERR-delete-locale","ERR-delete-role","ERR-delete-session","ERR-delete-user","ERR-estimate-impact-on-reconnect","ERR-get-max-http-user-sessions","ERR-http-initializing","ERR-internal-error","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-locale-set-error","ERR-max-userid-sessions-reached","ERR-modify-locale","ERR-modify-role","ERR-modify-user","ERR-modify-user-locale","ERR-modify-user-role","ERR-nfs-down","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-role-set-error","ERR-service-not-ready","ERR-session-cache-full","ERR-session-not-found","ERR-set-password-strength-check","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-timezone-set-error","ERR-user-account-expired","ERR-user-set-error","none"}, new string[]{})]
		[Parameter()]
		public string RmtErrCode
		{
			get
			{
				return this.rmtErrCode;
			}
			set
			{
				this.rmtErrCode = value;
			}
		}
		
		
		///	<summary>
		///	The Last remote task error description string set by external entity.Each
		///	client may have their own set of error strings as appropriate
		///	The property is of type RmtErrDescr
		///	</summary>
		[Parameter()]
		[ValidateLength(0, 510)]
		public string RmtErrDescr
		{
			get
			{
				return this.rmtErrDescr;
			}
			set
			{
				this.rmtErrDescr = value;
			}
		}
		
		
		///	<summary>
		///	Result of the last operation.
		///	The property is of type CmdRslt
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			- capability-not-implemented-failure: capability - not - implemented - failure
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- capability-not-implemented-ignore: capability - not - implemented - ignore
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- capability-not-supported: capability - not - supported
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- capability-unavailable: capability - unavailable
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- defaultValue: default
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- end-point-failed:	The endpoint could not process the message because of a failure at the endpoint.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- end-point-protocol-error: The endpoint could not process the message because there was a protocol violation.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- end-point-unavailable: The endpoint is unavailable.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- extend-timeout: The remote endpoint could not complete the request in time and requires a retry.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- failure: failure
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fru-identity-indeterminate: fru - identity - indeterminate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fru-info-malformed: fru - info - malformed
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fru-not-ready: fru - not - ready
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fru-not-supported: fru - not - supported
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fru-state-indeterminate: fru - state - indeterminate
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- fw-defect: fw - defect
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- hw-defect: hw - defect
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- illegal-fru: illegal - fru
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- intermittent-error: intermittent - error
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- internal-error: The remote endpoint could not complete the request due to an internal error.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- not-applicable: not - applicable
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- resource-capacity-exceeded: resource - capacity - exceeded
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- resource-dependency: resource - dependency
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- resource-unavailable: resource - unavailable
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- service-not-implemented-fail: service - not - implemented - fail
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- service-not-implemented-ignore: service - not - implemented - ignore
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- service-not-supported: service - not - supported
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- service-protocol-error: The remote endpoint could not complete the request because of a protocol error.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- service-unavailable: The remote service to complete the request was not available.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- sw-defect: sw - defect
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- task-reset:	The remote task was reset before it could complete.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- timeout:	The processing of the request timed out.
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- unidentified-fail: unidentified - fail
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[ValidateSet(
			"capability-not-implemented-failure",
			"capability-not-implemented-ignore",
			"capability-not-supported",
			"capability-unavailable",
			"defaultValue",
			"end-point-failed",
			"end-point-protocol-error",
			"end-point-unavailable",
			"extend-timeout",
			"failure",
			"fru-identity-indeterminate",
			"fru-info-malformed",
			"fru-not-ready",
			"fru-not-supported",
			"fru-state-indeterminate",
			"fw-defect",
			"hw-defect",
			"illegal-fru",
			"intermittent-error",
			"internal-error",
			"not-applicable",
			"resource-capacity-exceeded",
			"resource-dependency",
			"resource-unavailable",
			"service-not-implemented-fail",
			"service-not-implemented-ignore",
			"service-not-supported",
			"service-protocol-error",
			"service-unavailable",
			"sw-defect",
			"task-reset",
			"timeout",
			"unidentified-fail"
		, IgnoreCase = false)]
		[Parameter()]
		public string RmtRslt
		{
			get
			{
				return this.rmtRslt;
			}
			set
			{
				this.rmtRslt = value;
			}
		}
		
		
		///	<summary>
		/// Retrieves the child MOs as well.
		///</summary>
		[Parameter()]
		public SwitchParameter Hierarchy
		{
			get
			{
				return this.hierarchy;
			}
			set
			{
				this.hierarchy = value;
			}
		}
		
		
		///	<summary>
		/// Specifies a complex property filter.
		///</summary>
		[Parameter()]
		public string Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
			}
		}
		
		
		///	<summary>
		///	Property filter that allows custom properties
		///	</summary>
		[Parameter()]
		public Hashtable XtraProperty
		{
			get
			{
				return this.xtraProperty;
			}
			set
			{
				this.xtraProperty = value;
			}
		}
		
		#region Cmdlet Block Methods
		
		/// <summary>
		/// Copies only the parameters the caller actually bound, and records each one by setting
		/// its bit in BoundParameters. Defaults of unbound fields, such as 0 for FsmInstanceId,
		/// never reach the filter because their bits stay clear.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			// create cmdlet
			// assign cmdlet params
			GetUcsCentralCallhomeHolderFsmArgs args = new GetUcsCentralCallhomeHolderFsmArgs();
			// The only parameter set is "All", matching DefaultParameterSetName.
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("CompletionTime"))
			{
				args.CompletionTime = this.completionTime;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_COMPLETION_TIME;
			}
			if (this.IsBound("CurrentFsm"))
			{
				args.CurrentFsm = this.currentFsm;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_CURRENT_FSM;
			}
			if (this.IsBound("Descr"))
			{
				args.Descr = this.descr;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_DESCR;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("FsmInstanceId"))
			{
				args.FsmInstanceId = this.fsmInstanceId;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_FSM_INSTANCE_ID;
			}
			if (this.IsBound("Progress"))
			{
				args.Progress = this.progress;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_PROGRESS;
			}
			if (this.IsBound("RmtErrCode"))
			{
				args.RmtErrCode = this.rmtErrCode;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_ERR_CODE;
			}
			if (this.IsBound("RmtErrDescr"))
			{
				args.RmtErrDescr = this.rmtErrDescr;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_ERR_DESCR;
			}
			if (this.IsBound("RmtRslt"))
			{
				args.RmtRslt = this.rmtRslt;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_RMT_RSLT;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.hierarchy;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = this.filter;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = this.xtraProperty;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
		
		#endregion
		
		#region OverRide Methods
		/// <summary> 
		/// Returns the handle by processing specified args
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			// if value not to be used
			return null;
		}
		/// <summary>
		/// Process UCS task
		/// </summary>
		protected override void ProcessUcs( UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// Forwards to the static builder together with the control block, which supplies the
			// XML dump setting.
			ProcessUcsTask(task, hUcs, cmdletArgs,cb);
		}
		#endregion
		
		/// <summary>
		/// Carries one invocation's bound values into ProcessUcsTask. Each bit constant must remain
		/// a distinct power of two, because the constants are combined with |= into one mask and
		/// tested one by one. Reusing a value would make two parameters indistinguishable.
		/// </summary>
		protected class GetUcsCentralCallhomeHolderFsmArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			
			/// <summary>
			/// Bits run 1, 2, 4 and so on up to 2048. A new parameter would take the next unused
			/// power, 4096.
			/// </summary>
			public const ulong ARGS_PARAM_COMPLETION_TIME = 1UL;
			
			public const ulong ARGS_PARAM_CURRENT_FSM = 2UL;
			
			public const ulong ARGS_PARAM_DESCR = 4UL;
			
			public const ulong ARGS_PARAM_DN = 8UL;
			
			public const ulong ARGS_PARAM_FSM_INSTANCE_ID = 16UL;
			
			public const ulong ARGS_PARAM_PROGRESS = 32UL;
			
			public const ulong ARGS_PARAM_RMT_ERR_CODE = 64UL;
			
			public const ulong ARGS_PARAM_RMT_ERR_DESCR = 128UL;
			
			public const ulong ARGS_PARAM_RMT_RSLT = 256UL;
			
			public const ulong ARGS_PARAM_HIERARCHY = 512UL;
			
			public const ulong ARGS_PARAM_FILTER = 1024UL;
			
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;
			
			public string CompletionTime { get; set; }
			
			public string CurrentFsm { get; set; }
			
			public string Descr { get; set; }
			
			public string Dn { get; set; }
			
			public uint FsmInstanceId { get; set; }
			
			public byte Progress { get; set; }
			
			public string RmtErrCode { get; set; }
			
			public string RmtErrDescr { get; set; }
			
			public string RmtRslt { get; set; }
			
			public SwitchParameter Hierarchy { get; set; }
			
			public string Filter { get; set; }
			
			public Hashtable XtraProperty { get; set; }
		}
	}
	
	
	/// <summary>
	/// Queries the stage records of callhomeHolderFsm, using the same filter construction as
	/// GetUcsCentralCallhomeHolderFsm.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralCallhomeHolderFsmStage", DefaultParameterSetName="All")]
	[OutputType(typeof(CallhomeHolderFsmStage), typeof(ManagedObject))]
	public class GetUcsCentralCallhomeHolderFsmStage : UcsCentralConnCmdlet
	{
		
		const string VERB = "Get";
		
		const string NOUN = "UcsCentralCallhomeHolderFsmStage";
		
		private string name;
		
		private string descr;
		
		private string dn;
		
		private string lastUpdateTime;
		
		private ushort order;
		
		private byte retry;
		
		private string stageStatus;
		
		private SwitchParameter hierarchy;
		
		private string filter;
		
		private Hashtable xtraProperty;
		
		
		/// <summary>
		/// Always a class resolution query.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.ConfigResolveClass ;
		}
		
		
		/// <summary>
		/// Builds a single class query for callhomeHolderFsmStage in the same way as the FSM
		/// cmdlet: the bound parameters of each argument set are ANDed, and the sets are ORed. A
		/// set with nothing bound contributes nothing.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// filter list
			OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs args in cmdletArgs)
			{
				GetUcsCentralCallhomeHolderFsmStageArgs argsOrig = args as GetUcsCentralCallhomeHolderFsmStageArgs;
				AndFilter andFilter = new AndFilter();
				// Membership is taken from the BoundParameters mask, so a bound Order or Retry of
				// 0 still filters for "0".
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_DESCR))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "descr", Value=argsOrig.Descr.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "dn", Value=argsOrig.Dn.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_LAST_UPDATE_TIME))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "lastUpdateTime", Value=argsOrig.LastUpdateTime.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_NAME))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "name", Value=argsOrig.Name.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_ORDER))
				{
					// The ushort is sent as its decimal string, for example "3".
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "order", Value=argsOrig.Order.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_RETRY))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "retry", Value=argsOrig.Retry.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_STAGE_STATUS))
				{
					andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= "stageStatus", Value=argsOrig.StageStatus.ToString()});
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in argsOrig.XtraProperty.Keys)
					{
						// Null or empty keys are skipped. Other keys have their first letter
						// lowered, and a null value is sent as an empty string.
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild( new EqFilter{Class = "callhomeHolderFsmStage", Property= CmdletUtils.FirstCharLower(key), Value=(argsOrig.XtraProperty[key] == null ? "" : argsOrig.XtraProperty[key].ToString())});
						}
					}
				}
				if (argsOrig.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_FILTER))
				{
					// The parsed free-form filter is adjusted for callhomeHolderFsmStage before
					// being ANDed with the named conditions.
					AbstractFilter absFilter = CmdletUtils.ConvertToAbstractFilter(argsOrig.Filter, "callhomeHolderFsmStage");
					CmdletUtils.FixFilter(absFilter, "callhomeHolderFsmStage");
					andFilter.AddChild(absFilter);
				}
				// have any filter from AndFilter
				if(andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter absFilter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild( absFilter );
					}
				}
			}
			// Stays null when nothing was bound in any set, so every stage object is requested.
			FilterFilter filterFilter = null;
			// have any filter from OrFilter
			if (orFilter.GetChildCount() > 1) {
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if (orFilter.GetChildCount() == 1) {
				filterFilter = new FilterFilter();
				foreach (AbstractFilter absFilter in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild( absFilter );
				}
			}
			
			// Hierarchy comes from the first argument set only.
			GetUcsCentralCallhomeHolderFsmStageArgs argsMain = cmdletArgs[0] as GetUcsCentralCallhomeHolderFsmStageArgs;
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "callhomeHolderFsmStage", filterFilter, argsMain.IsBound(GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<CallhomeHolderFsmStage>( task, hUcs, cResolveClass, cb );
			
		}
		
		
		///	<summary>
		///	Name. 
		///	The property is of type StageName
		///	Available Stage Names
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			- ConfigureBegin: ConfigureBegin
		///Stage - ConfigureBegin
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ConfigureDisableSmartCallhome: ConfigureDisableSmartCallhome
		///Stage - ConfigureDisableSmartCallhome
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ConfigureEnableSmartCallhome: ConfigureEnableSmartCallhome
		///Stage - ConfigureEnableSmartCallhome
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ConfigureFail: ConfigureFail
		///Stage - ConfigureFail
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- ConfigureSuccess: ConfigureSuccess
		///Stage - ConfigureSuccess
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- InventoryBegin: InventoryBegin
		///Stage - InventoryBegin
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- InventoryFail: InventoryFail
		///Stage - InventoryFail
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- InventorySendInventory: InventorySendInventory
		///Stage - InventorySendInventory
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- InventorySuccess: InventorySuccess
		///Stage - InventorySuccess
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- nop: No stage
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[Parameter(Position=1)]
		[ValidateSet(
			"ConfigureBegin",
			"ConfigureDisableSmartCallhome",
			"ConfigureEnableSmartCallhome",
			"ConfigureFail",
			"ConfigureSuccess",
			"InventoryBegin",
			"InventoryFail",
			"InventorySendInventory",
			"InventorySuccess",
			"nop"
		, IgnoreCase = false)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		
		///	<summary>
		///	Source object description
		///	The property is of type Descr
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			Allowed pattern is "^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[Parameter()]
		[ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				this.descr = value;
			}
		}
		
		
		///	<summary>
		///	A distinguished name that uniquely identifies an object in the system
		///	</summary>
		[Parameter()]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get
			{
				return this.dn;
			}
			set
			{
				this.dn = value;
			}
		}
		
		
		///	<summary>
		///	Value when the stage was last updated. 
		///	The property is of type DateTime
		///	</summary>
		[Parameter()]
		[Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]
		[ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|()$")]
		public string LastUpdateTime
		{
			get
			{
				return this.lastUpdateTime;
			}
			set
			{
				this.lastUpdateTime = value;
			}
		}
		
		
		///	<summary>
		///	Constant enumeration order.
		///	The property is of type UInt16
		///	</summary>
		[Parameter()]
		public ushort Order
		{
			get
			{
				return this.order;
			}
			set
			{
				this.order = value;
			}
		}
		
		
		///	<summary>
		///	Number of retries.
		///	The property is of type byte
		///	</summary>
		[Parameter()]
		public byte Retry
		{
			get
			{
				return this.retry;
			}
			set
			{
				this.retry = value;
			}
		}
		
		
		///	<summary>
		///	Stage execution state.
		///	The property is of type FsmStageStatus
		///	<list type="bullet">
		///		<item>
		///			<description>
		///			- fail: fail
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- inProgress: inProgress
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- nop: nop
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- pending: pending
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- skip: skip
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- success: success
		///			</description>
		///		</item>
		///		<item>
		///			<description>
		///			- throttled: throttled
		///			</description>
		///		</item>
		///	</list>
		///	</summary>
		[ValidateSet(
			"fail",
			"inProgress",
			"nop",
			"pending",
			"skip",
			"success",
			"throttled"
		, IgnoreCase = false)]
		[Parameter()]
		public string StageStatus
		{
			get
			{
				return this.stageStatus;
			}
			set
			{
				this.stageStatus = value;
			}
		}
		
		
		///	<summary>
		/// Retrieves the child MOs as well.
		///</summary>
		[Parameter()]
		public SwitchParameter Hierarchy
		{
			get
			{
				return this.hierarchy;
			}
			set
			{
				this.hierarchy = value;
			}
		}
		
		
		///	<summary>
		/// Specifies a complex property filter.
		///</summary>
		[Parameter()]
		public string Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
			}
		}
		
		
		///	<summary>
		///	Property filter that allows custom properties
		///	</summary>
		[Parameter()]
		public Hashtable XtraProperty
		{
			get
			{
				return this.xtraProperty;
			}
			set
			{
				this.xtraProperty = value;
			}
		}
		
		#region Cmdlet Block Methods
		
		/// <summary>
		/// Copies only bound parameters and sets their bits. Name can also be bound by position.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			// create cmdlet
			// assign cmdlet params
			GetUcsCentralCallhomeHolderFsmStageArgs args = new GetUcsCentralCallhomeHolderFsmStageArgs();
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("Name"))
			{
				args.Name = this.name;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_NAME;
			}
			if (this.IsBound("Descr"))
			{
				args.Descr = this.descr;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_DESCR;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("LastUpdateTime"))
			{
				args.LastUpdateTime = this.lastUpdateTime;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_LAST_UPDATE_TIME;
			}
			if (this.IsBound("Order"))
			{
				args.Order = this.order;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_ORDER;
			}
			if (this.IsBound("Retry"))
			{
				args.Retry = this.retry;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_RETRY;
			}
			if (this.IsBound("StageStatus"))
			{
				args.StageStatus = this.stageStatus;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_STAGE_STATUS;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.hierarchy;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = this.filter;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = this.xtraProperty;
				args.BoundParameters |= GetUcsCentralCallhomeHolderFsmStageArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
		
		#endregion
		
		#region OverRide Methods
		/// <summary> 
		/// Returns the handle by processing specified args
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			// if value not to be used
			return null;
		}
		/// <summary>
		/// Process UCS task
		/// </summary>
		protected override void ProcessUcs( UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs,cb);
		}
		#endregion
		
		/// <summary>
		/// The bit numbering here is independent of the FSM cmdlet's. For example, bit 2 is Descr
		/// here but CurrentFsm there, so constants must not be shared between the two Args classes.
		/// </summary>
		protected class GetUcsCentralCallhomeHolderFsmStageArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			
			/// <summary>
			/// Powers of two from 1 to 512. Each value must stay unique within this class so the
			/// mask can be tested per parameter.
			/// </summary>
			public const ulong ARGS_PARAM_NAME = 1UL;
			
			public const ulong ARGS_PARAM_DESCR = 2UL;
			
			public const ulong ARGS_PARAM_DN = 4UL;
			
			public const ulong ARGS_PARAM_LAST_UPDATE_TIME = 8UL;
			
			public const ulong ARGS_PARAM_ORDER = 16UL;
			
			public const ulong ARGS_PARAM_RETRY = 32UL;
			
			public const ulong ARGS_PARAM_STAGE_STATUS = 64UL;
			
			public const ulong ARGS_PARAM_HIERARCHY = 128UL;
			
			public const ulong ARGS_PARAM_FILTER = 256UL;
			
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 512UL;
			
			public string Name { get; set; }
			
			public string Descr { get; set; }
			
			public string Dn { get; set; }
			
			public string LastUpdateTime { get; set; }
			
			public ushort Order { get; set; }
			
			public byte Retry { get; set; }
			
			public string StageStatus { get; set; }
			
			public SwitchParameter Hierarchy { get; set; }
			
			public string Filter { get; set; }
			
			public Hashtable XtraProperty { get; set; }
		}
	}
}
