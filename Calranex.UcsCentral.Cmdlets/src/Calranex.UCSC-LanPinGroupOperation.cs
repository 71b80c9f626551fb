/*
 * Implements a PowerShell Get cmdlet that looks up fabricLanPinGroupOperation objects in UCS
 * Central. GetCmdletArgs turns each invocation's bound parameters into an args object flagged by a
 * bitmask. ProcessUcsTask merges an array of these into one filter, ANDing conditions inside each
 * object and ORing across objects. It then issues a single ConfigResolveClass call and passes the
 * response, typed as FabricLanPinGroupOperation, to the shared result handler. Giving a LanCloud
 * restricts matches to objects whose dn lies beneath it, and that object's handle becomes the
 * connection used.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {
	[Cmdlet("Get", "UcsCentralFabricLanPinGroupOperation", DefaultParameterSetName = "All")]
	[OutputType(
		typeof(FabricLanPinGroupOperation),
		typeof(ManagedObject))]
	/// <summary>
	/// <para>Gets the PinGroupOperation managed objects or properties of a PinGroupOperation managed object from Calranex UCS Central.</para>
	/// </summary>
	public class GetUcsCentralFabricLanPinGroupOperation: UcsCentralConnCmdlet {
		#region Command Members

		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFabricLanPinGroupOperation";

		/// <summary>
		/// Holds the parameter values of one invocation. A bit in BoundParameters marks each field
		/// the caller actually supplied, since RemoteErrorCode at 0 and a null string are otherwise
		/// indistinguishable from unset.
		/// </summary>
		protected class GetUcsCentralFabricLanPinGroupOperationArgs: UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";

			/// <summary>
			/// Eleven one-bit flags, from 1 &lt;&lt; 0 through 1 &lt;&lt; 10. For example, LanCloud
			/// plus TriggerStatus gives 0x1 | 0x80 = 0x81.
			/// </summary>
			public const UInt64 ARGS_PARAM_LAN_CLOUD               = (1UL << 0);
			public const UInt64 ARGS_PARAM_NAME                    = (1UL << 1);
			public const UInt64 ARGS_PARAM_DESCR                   = (1UL << 2);
			public const UInt64 ARGS_PARAM_DN                      = (1UL << 3);
			public const UInt64 ARGS_PARAM_LAST_MODIFIED           = (1UL << 4);
			public const UInt64 ARGS_PARAM_REMOTE_ERROR_CODE       = (1UL << 5);
			public const UInt64 ARGS_PARAM_REMOTE_ERROR_DESCR      = (1UL << 6);
			public const UInt64 ARGS_PARAM_TRIGGER_STATUS          = (1UL << 7);
			public const UInt64 ARGS_PARAM_HIERARCHY               = (1UL << 8);
			public const UInt64 ARGS_PARAM_FILTER                  = (1UL << 9);
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY           = (1UL << 10);

			public FabricLanCloud LanCloud { get; set; }
			public string Name { get; set; }
			public string Descr { get; set; }
			public string Dn { get; set; }
			public string LastModified { get; set; }
			public UInt32 RemoteErrorCode { get; set; }
			public string RemoteErrorDescr { get; set; }
			public string TriggerStatus { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		#endregion  // of Command members

		#region Cmdlet Implementation

		/// <summary>
		/// Always classifies the work as a cmdlet task, whatever handle or arguments are given.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, 
				UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
			return UcsConnCmdlet.UcsTaskType.cmdlet;
		}

		/// <summary>
		/// Merges all args objects into one filter tree and runs one query. It reads the Hierarchy
		/// flag from cmdletArgs[0], so the array must not be empty.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
				UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			// Receives one entry per args object that contributed at least one condition.
			OrFilter newOrFilter = new OrFilter();
			// Left null if no conditions were built at all, in which case ConfigResolveClass is
			// called with no filter.
			FilterFilter newFilter = null;

			foreach (GetUcsCentralFabricLanPinGroupOperationArgs args in cmdletArgs) {
				string hierarchyPath = null;
				
				// The LanCloud's Dn is captured here but used only after the equality conditions,
				// as the subtree wildcard.
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_LAN_CLOUD)) {
					hierarchyPath = args.LanCloud.Dn;
				}

				AndFilter newAndFilter = new AndFilter();
				
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_DESCR)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "descr",
					Value = args.Descr.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_DN)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "dn",
					Value = args.Dn.ToString()
				});
				}
				
				// LastModified is compared as text. It must equal the stored timestamp string
				// exactly, in the pattern-checked format of four-digit year, two-digit month, day,
				// hour, minute and second, with optional three-digit fraction.
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_LAST_MODIFIED)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "lastModified",
					Value = args.LastModified.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_NAME)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "name",
					Value = args.Name.ToString()
				});
				}
				
				// RemoteErrorCode is sent as its decimal string, so 42 becomes "42". Checking the
				// flag keeps an unbound 0 out of the filter.
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "remoteErrorCode",
					Value = args.RemoteErrorCode.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "remoteErrorDescr",
					Value = args.RemoteErrorDescr.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_TRIGGER_STATUS)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroupOperation",
					Property = "triggerStatus",
					Value = args.TriggerStatus.ToString()
				});
				}
				
				// Each non-empty XtraProperty key becomes a property name with its first letter
				// lowered; a key such as TriggerStatus therefore maps to triggerStatus. A null
				// value is compared as an empty string.
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						if (!string.IsNullOrEmpty(key)) {
							newAndFilter.AddChild(new EqFilter {
								Class = "fabricLanPinGroupOperation",
								Property = CmdletUtils.FirstCharLower(key),
								Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}
				
				// An empty or null LanCloud Dn adds no wildcard. Otherwise the escaped Dn,
				// anchored with ^ and followed by /, matches only dns one or more segments below
				// it.
				if (!string.IsNullOrEmpty(hierarchyPath)) {
					newAndFilter.AddChild(new WcardFilter {
							Class = "fabricLanPinGroupOperation",
							Property = "dn",
							Value = "^" + Regex.Escape(hierarchyPath) + "/"
						});
				}
				
				// Filter text is converted into a filter for this class, normalised by FixFilter,
				// and then joined to the group with AND.
				if (args.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricLanPinGroupOperation");

					CmdletUtils.FixFilter(customFilter, "fabricLanPinGroupOperation");
					newAndFilter.AddChild(customFilter);
				}

				// Two or more conditions stay grouped as an AND and go through
				// HandleFilterMaxComponentLimit with the handle. Exactly one is moved into the OR
				// on its own, and zero leaves the OR unchanged.
				if (newAndFilter.GetChildCount() > 1) {					
					newOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, newAndFilter));
				} else if (newAndFilter.GetChildCount() == 1) {
					foreach (AbstractFilter child in newAndFilter.GetChild<AbstractFilter>()) {
						newOrFilter.AddChild(child);						
					}
				}
			}
				
			// Top-level collapse: several groups are placed in the FilterFilter as one OR, and a
			// single group is placed in it directly. Two args objects, each with only Name bound,
			// yield an OR of two equalities.
			if (newOrFilter.GetChildCount() > 1) {
				newFilter = new FilterFilter();
				newFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, newOrFilter));
			} else if (newOrFilter.GetChildCount() == 1) {
				newFilter = new FilterFilter();
				foreach (AbstractFilter child in newOrFilter.GetChild<AbstractFilter>()) {
					newFilter.AddChild(child);
				}
			} 
			
			// Only the first args object is consulted for the hierarchy setting; the switches of
			// later objects have no effect.
			GetUcsCentralFabricLanPinGroupOperationArgs cArgs = cmdletArgs[0] as GetUcsCentralFabricLanPinGroupOperationArgs;
			{
				// The hierarchy argument is "true" if the Hierarchy flag is bound at all and
				// "false" otherwise. The switch value itself is not read.
				var queryResponse = MethodFactory.ConfigResolveClass(hUcs,
					"fabricLanPinGroupOperation", newFilter, (cArgs.IsBound(GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_HIERARCHY)) ? 
						"true" : "false",
					cb.DumpXml);

				// Hands the raw response, the task and the control block to the generic handler,
				// typed as FabricLanPinGroupOperation.
				CmdletUtils.HandleConfigResolveClass<FabricLanPinGroupOperation>(task, hUcs, queryResponse, cb);
			}
		}


		#endregion  // of Cmdlet Implementation

		#region Cmdlet Parameters

		/// <summary>
		/// Required only in the LanCloud set and accepted by value from the pipeline. When omitted,
		/// the All set is used and no dn prefix is applied.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_SET_LAN_CLOUD,
				   Mandatory = true,
				   ValueFromPipeline = true)]
		public FabricLanCloud LanCloud {
			get;
			set;
		}

		/// <summary>
		/// Positional at index 1, limited to 1 to 16 characters from letters, digits, hyphen,
		/// period, colon and underscore.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
		public string Name {
			get;
			set;
		}

		/// <summary>
		/// <para>The user description associated with this managed entity.</para>
		/// </summary>
		[Parameter]
		[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
		public string Descr {
			get;
			set;
		}

		/// <summary>
		/// <para>The Distinguished Name of this managed object</para>
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn {
			get;
			set;
		}

		/// <summary>
		/// <para>The timestamp on which the object was last modified</para>
		/// </summary>
		[Parameter]
		[ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		[DateTime]
		public string LastModified {
			get;
			set;
		}

		/// <summary>
		/// <para>Remote Error Code</para>
		/// </summary>
		[Parameter]
		public UInt32 RemoteErrorCode {
			get;
			set;
		}

		/// <summary>
		/// <para>If the DME cannot successfully invoke the methods specified in a policy, this property will be populated with the appropriate error</para>
		/// </summary>
		[Parameter]
		[ValidateLength(0, 510)]
		public string RemoteErrorDescr {
			get;
			set;
		}

		/// <summary>
		/// <para>This field indicates if the object is in sync with the associated policy in DME</para>
		/// </summary>
		[Parameter]
		[ValidateSet(
			"trigger-acked",
			"trigger-failed",
			"triggered",
			"unknown",
			IgnoreCase = false )]
		public string TriggerStatus {
			get;
			set;
		}

		/// <summary>
		/// Forwarded only as bound or not bound; see the ConfigResolveClass call.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get;
			set;
		}
		/// <summary>
		/// Parsed separately for each args object, so every group can carry its own Filter text.
		/// </summary>
		[Parameter]
		public string Filter {
			get;
			set;
		}
		[Parameter]
		public Hashtable XtraProperty {
			get;
			set;
		}

		#endregion  // of Cmdlet Parameters

		#region Command overrides

		/// <summary>
		/// Builds a new args object, copying only bound parameters and setting the matching bit for
		/// each, so unbound values never become conditions.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralFabricLanPinGroupOperationArgs args = new GetUcsCentralFabricLanPinGroupOperationArgs();

			// Stores the active parameter set alongside the values.
			args.ParameterSetName = ParameterSetName;
			
			if (IsBound("LanCloud")) {
				args.LanCloud = this.LanCloud;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_LAN_CLOUD;
			}
			
			if (IsBound("Name")) {
				args.Name = this.Name;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Descr")) {
				args.Descr = this.Descr;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_DESCR;
			}

			if (IsBound("Dn")) {
				args.Dn = this.Dn;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_DN;
			}

			if (IsBound("LastModified")) {
				args.LastModified = this.LastModified;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_LAST_MODIFIED;
			}

			if (IsBound("RemoteErrorCode")) {
				args.RemoteErrorCode = this.RemoteErrorCode;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
			}

			if (IsBound("RemoteErrorDescr")) {
				args.RemoteErrorDescr = this.RemoteErrorDescr;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
			}

			if (IsBound("TriggerStatus")) {
				args.TriggerStatus = this.TriggerStatus;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
			}

			if (IsBound("Hierarchy")) {
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralFabricLanPinGroupOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// Returns the piped LanCloud's own handle when it has one, making it the only target.
		/// Otherwise it returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			if (LanCloud != null && LanCloud.GetHandle() != null) {
				return new BaseHandle[] { LanCloud.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Delegates to the static ProcessUcsTask, supplying the cmdlet's control block cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion  // of Command overrides
	}
}
