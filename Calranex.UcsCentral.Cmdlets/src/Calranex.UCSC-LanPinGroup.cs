/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for fabricLanPinGroup objects, using
 * a filter built from whichever parameters the caller bound. GetCmdletArgs records the bound
 * values, plus a bitmask of which ones were set, in an args object. ProcessUcs passes an array of
 * these objects to ProcessUcsTask, which turns each into an AND of conditions and ORs those groups
 * together. It then sends a single ConfigResolveClass request and hands the response to
 * HandleConfigResolveClass. A piped LanCloud both limits results to objects under its Dn and
 * supplies the connection handle.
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
	[Cmdlet("Get", "UcsCentralEthernetPinGroup", DefaultParameterSetName = "All")]
	[OutputType(
		typeof(FabricLanPinGroup),
		typeof(ManagedObject))]
	/// <summary>
	/// <para>Gets the PinGroup managed objects or properties of a PinGroup managed object from Calranex UCS Central.</para>
	/// </summary>
	public class GetUcsCentralEthernetPinGroup: UcsCentralConnCmdlet {
		#region Command Members

		private const string VERB = "Get";
		private const string NOUN = "UcsCentralEthernetPinGroup";

		/// <summary>
		/// Holds one call's parameter values. BoundParameters carries one bit per ARGS_PARAM
		/// constant, so ProcessUcsTask can tell an unbound UInt32 from an explicit zero.
		/// </summary>
		protected class GetUcsCentralEthernetPinGroupArgs: UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";

			/// <summary>
			/// Each flag is a distinct bit, so they combine with OR: binding Name and Size gives
			/// 0x2 | 0x40 = 0x42.
			/// </summary>
			public const UInt64 ARGS_PARAM_LAN_CLOUD              = (1UL << 0);
			public const UInt64 ARGS_PARAM_NAME                   = (1UL << 1);
			public const UInt64 ARGS_PARAM_DESCR                  = (1UL << 2);
			public const UInt64 ARGS_PARAM_DN                     = (1UL << 3);
			public const UInt64 ARGS_PARAM_POLICY_LEVEL           = (1UL << 4);
			public const UInt64 ARGS_PARAM_POLICY_OWNER           = (1UL << 5);
			public const UInt64 ARGS_PARAM_SIZE                   = (1UL << 6);
			public const UInt64 ARGS_PARAM_HIERARCHY              = (1UL << 7);
			public const UInt64 ARGS_PARAM_FILTER                 = (1UL << 8);
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY          = (1UL << 9);

			public FabricLanCloud LanCloud { get; set; }
			public string Name { get; set; }
			public string Descr { get; set; }
			public string Dn { get; set; }
			public UInt32 PolicyLevel { get; set; }
			public string PolicyOwner { get; set; }
			public UInt32 Size { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		#endregion  // of Command members

		#region Cmdlet Implementation

		/// <summary>
		/// Every call is reported as a plain cmdlet task; neither the handle nor the arguments are
		/// examined.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, 
				UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
			return UcsConnCmdlet.UcsTaskType.cmdlet;
		}

		/// <summary>
		/// Conditions within one args object are ANDed, and the groups from all args objects are
		/// ORed, producing one query. cmdletArgs needs at least one element, because the hierarchy
		/// flag is read from cmdletArgs[0].
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
				UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			OrFilter newOrFilter = new OrFilter();
			// Stays null when no args object produced a condition, and the query is then sent
			// without a filter.
			FilterFilter newFilter = null;

			foreach (GetUcsCentralEthernetPinGroupArgs args in cmdletArgs) {
				string hierarchyPath = null;
				
				// LanCloud is read only when its flag is set. Its Dn becomes the subtree prefix
				// for the wildcard condition below.
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_LAN_CLOUD)) {
					hierarchyPath = args.LanCloud.Dn;
				}

				AndFilter newAndFilter = new AndFilter();
				
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_DESCR)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "descr",
					Value = args.Descr.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_DN)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "dn",
					Value = args.Dn.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_NAME)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "name",
					Value = args.Name.ToString()
				});
				}
				
				// UInt32 values are sent in decimal, so PolicyLevel 3 becomes "3". The flag check
				// matters because an unbound PolicyLevel is also 0.
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_POLICY_LEVEL)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "policyLevel",
					Value = args.PolicyLevel.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_POLICY_OWNER)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "policyOwner",
					Value = args.PolicyOwner.ToString()
				});
				}
				
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_SIZE)) {
					newAndFilter.AddChild(new EqFilter {
					Class = "fabricLanPinGroup",
					Property = "size",
					Value = args.Size.ToString()
				});
				}
				
				// Adds one equality for each non-empty key, with only the key's first character
				// lowered to form the property name. A null value is matched as the empty string.
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						if (!string.IsNullOrEmpty(key)) {
							newAndFilter.AddChild(new EqFilter {
								Class = "fabricLanPinGroup",
								Property = CmdletUtils.FirstCharLower(key),
								Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}
				
				// Regex.Escape neutralises regex characters in the Dn, and the trailing slash
				// requires a further path segment. A Dn of fabric/lan therefore yields
				// ^fabric/lan/, which does not match fabric/lan-x.
				if (!string.IsNullOrEmpty(hierarchyPath)) {
					newAndFilter.AddChild(new WcardFilter {
							Class = "fabricLanPinGroup",
							Property = "dn",
							Value = "^" + Regex.Escape(hierarchyPath) + "/"
						});
				}
				
				// The Filter text is parsed into a filter tree for this class and adjusted by
				// FixFilter before it is ANDed with the other conditions.
				if (args.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricLanPinGroup");

					CmdletUtils.FixFilter(customFilter, "fabricLanPinGroup");
					newAndFilter.AddChild(customFilter);
				}

				// A group of two or more conditions stays an AND and passes through
				// HandleFilterMaxComponentLimit. A single condition goes into the OR bare, and an
				// empty group adds nothing.
				if (newAndFilter.GetChildCount() > 1) {					
					newOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, newAndFilter));
				} else if (newAndFilter.GetChildCount() == 1) {
					foreach (AbstractFilter child in newAndFilter.GetChild<AbstractFilter>()) {
						newOrFilter.AddChild(child);						
					}
				}
			}
				
			// The same collapsing happens at the top. If only Name and Size were bound, the OR has
			// one child, an AND of two equalities, which becomes the FilterFilter's sole child.
			if (newOrFilter.GetChildCount() > 1) {
				newFilter = new FilterFilter();
				newFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, newOrFilter));
			} else if (newOrFilter.GetChildCount() == 1) {
				newFilter = new FilterFilter();
				foreach (AbstractFilter child in newOrFilter.GetChild<AbstractFilter>()) {
					newFilter.AddChild(child);
				}
			} 
			
			// The first args object alone decides the hierarchy setting for the whole query.
			GetUcsCentralEthernetPinGroupArgs cArgs = cmdletArgs[0] as GetUcsCentralEthernetPinGroupArgs;
			{
				// Sends "true" whenever the Hierarchy flag was bound, even if the switch value is
				// false.
				var queryResponse = MethodFactory.ConfigResolveClass(hUcs,
					"fabricLanPinGroup", newFilter, (cArgs.IsBound(GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_HIERARCHY)) ? 
						"true" : "false",
					cb.DumpXml);

				CmdletUtils.HandleConfigResolveClass<FabricLanPinGroup>(task, hUcs, queryResponse, cb);
			}
		}


		#endregion  // of Cmdlet Implementation

		#region Cmdlet Parameters

		/// <summary>
		/// Mandatory only in the LanCloud parameter set and taken from the pipeline. Without it the
		/// default All set applies, with no subtree restriction.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_SET_LAN_CLOUD,
				   Mandatory = true,
				   ValueFromPipeline = true)]
		public FabricLanCloud LanCloud {
			get;
			set;
		}

		/// <summary>
		/// Positional at index 1. It accepts 1 to 16 letters, digits, hyphens, periods, colons or
		/// underscores.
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
		/// <para>Policy level indicates distance between policy and entity's curr locn</para>
		/// </summary>
		[Parameter]
		public UInt32 PolicyLevel {
			get;
			set;
		}

		/// <summary>
		/// <para>Denotes the owner of the managed object. The owner field helps the system to determine the entity that has a right to make modifications for the managed object under question.</para>
		/// </summary>
		[Parameter]
		[ValidateSet(
			"local",
			"pending-policy",
			"policy",
			"unspecified",
			IgnoreCase = false )]
		public string PolicyOwner {
			get;
			set;
		}

		[Parameter]
		public UInt32 Size {
			get;
			set;
		}

		/// <summary>
		/// Only whether this switch is bound is forwarded to the query.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get;
			set;
		}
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
		/// Copies each bound parameter into a new args object and sets its bit, so unbound
		/// properties keep their defaults and are never turned into conditions.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralEthernetPinGroupArgs args = new GetUcsCentralEthernetPinGroupArgs();

			args.ParameterSetName = ParameterSetName;
			
			if (IsBound("LanCloud")) {
				args.LanCloud = this.LanCloud;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_LAN_CLOUD;
			}
			
			if (IsBound("Name")) {
				args.Name = this.Name;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Descr")) {
				args.Descr = this.Descr;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_DESCR;
			}

			if (IsBound("Dn")) {
				args.Dn = this.Dn;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_DN;
			}

			if (IsBound("PolicyLevel")) {
				args.PolicyLevel = this.PolicyLevel;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_POLICY_LEVEL;
			}

			if (IsBound("PolicyOwner")) {
				args.PolicyOwner = this.PolicyOwner;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_POLICY_OWNER;
			}

			if (IsBound("Size")) {
				args.Size = this.Size;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_SIZE;
			}

			if (IsBound("Hierarchy")) {
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralEthernetPinGroupArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// A piped LanCloud that carries a handle makes that handle the single target; otherwise
		/// null is returned.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			if (LanCloud != null && LanCloud.GetHandle() != null) {
				return new BaseHandle[] { LanCloud.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask and adds the control block cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion  // of Command overrides
	}
}
