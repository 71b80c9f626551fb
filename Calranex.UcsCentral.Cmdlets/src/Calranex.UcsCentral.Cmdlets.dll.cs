/*
 * Retrieves domainServerParam managed objects from a UCS Central connection as a PowerShell Get
 * cmdlet. GetCmdletArgs copies each bound parameter into an args object and sets one bit per
 * parameter, and DeductUcsHandle can take the connection handle from a piped parent object.
 * ProcessUcsTask turns each args object into an AND of exact-match, dn-regex and user-supplied
 * filters, ORs these across all args objects, and sends one ConfigResolveClass request for the
 * class. The reply goes to CmdletUtils.HandleConfigResolveClass, and ProcessUcsCheck classifies
 * the work as an LSTask whatever the input.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// The default set "All" binds no parent object, so in that set the query is not scoped to any
	/// parent dn and only Name, Dn, Value, XtraProperty and Filter narrow it.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralDomainServerParam", DefaultParameterSetName = "All"), OutputType(new Type[]
	{
		typeof(DomainServerParam),
		typeof(ManagedObject)
	})]
	public class GetUcsCentralDomainServerParam : UcsCentralConnCmdlet
	{
		// Each parent-object parameter is mandatory in its own parameter set and binds from the
		// pipeline, so piping one parent selects that set, and its Dn later scopes the query to
		// that parent's subtree.
		[Parameter(ValueFromPipeline = true, ParameterSetName = "DomainEnvironmentFeature", Mandatory = true)]
		public DomainEnvironmentFeature DomainEnvironmentFeature
		{
			get { return this.domainEnvironmentFeature; }
			set { this.domainEnvironmentFeature = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "DomainFeatureCatalog", Mandatory = true), MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
		public DomainFeatureCatalog DomainFeatureCatalog
		{
			get { return this.domainFeatureCatalog; }
			set { this.domainFeatureCatalog = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "DomainNetworkFeature", Mandatory = true)]
		public DomainNetworkFeature DomainNetworkFeature
		{
			get { return this.domainNetworkFeature; }
			set { this.domainNetworkFeature = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "DomainServerFeature", Mandatory = true)]
		public DomainServerFeature DomainServerFeature
		{
			get { return this.domainServerFeature; }
			set { this.domainServerFeature = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "DomainStorageFeature", Mandatory = true)]
		public DomainStorageFeature DomainStorageFeature
		{
			get { return this.domainStorageFeature; }
			set { this.domainStorageFeature = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "FeatureEnvDef", Mandatory = true), MoPattern("featureEnvDef", "([^/]+)", "sys/feature-catalog/env-feature-$1")]
		public FeatureEnvDef FeatureEnvDef
		{
			get { return this.featureEnvDef; }
			set { this.featureEnvDef = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "FeatureNetworkDef", Mandatory = true), MoPattern("featureNetworkDef", "([^/]+)", "sys/feature-catalog/network-feature-$1")]
		public FeatureNetworkDef FeatureNetworkDef
		{
			get { return this.featureNetworkDef; }
			set { this.featureNetworkDef = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "FeatureServerDef", Mandatory = true), MoPattern("featureServerDef", "([^/]+)", "sys/feature-catalog/server-feature-$1")]
		public FeatureServerDef FeatureServerDef
		{
			get { return this.featureServerDef; }
			set { this.featureServerDef = value; }
		}

		[Parameter(ValueFromPipeline = true, ParameterSetName = "FeatureStorageDef", Mandatory = true), MoPattern("featureStorageDef", "([^/]+)", "sys/feature-catalog/storage-feature-$1")]
		public FeatureStorageDef FeatureStorageDef
		{
			get { return this.featureStorageDef; }
			set { this.featureStorageDef = value; }
		}

		// Exists only in the DomainFeatureCatalog set, and takes effect only when a parent dn is
		// present; it then limits results to direct children of the catalog instead of every
		// descendant.
		[Parameter(ParameterSetName = "DomainFeatureCatalog")]
		public SwitchParameter LimitScope
		{
			get { return this.limitScope; }
			set { this.limitScope = value; }
		}

		// Becomes an exact equality condition on the "name" property; the 1..510 length check runs
		// at binding, before GetCmdletArgs sees it.
		[Parameter(Position = 1), ValidateLength(1, 510)]
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		// Becomes an exact match on "dn". A zero-length string passes the 0..256 check and still
		// counts as bound, so it yields an equality condition with an empty value.
		[Parameter, ValidateLength(0, 256)]
		public string Dn
		{
			get { return this.dn; }
			set { this.dn = value; }
		}

		// Becomes an exact equality condition on the "value" property, ANDed with the other
		// conditions of the same invocation.
		[Parameter, ValidateLength(0, 510)]
		public string Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		// Not a filter condition: ProcessUcsTask reads it from the first args object only and
		// passes it to ConfigResolveClass as the string "true" or "false".
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return this.hierarchy; }
			set { this.hierarchy = value; }
		}

		// Parsed by CmdletUtils.ConvertToAbstractFilter against the domainServerParam class and
		// ANDed with the other conditions rather than replacing them.
		[Parameter]
		public string Filter
		{
			get { return this.filter; }
			set { this.filter = value; }
		}

		// Each non-empty key becomes an equality condition whose property is the key with its
		// first character lowercased; a null value is matched as an empty string.
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return this.xtraProperty; }
			set { this.xtraProperty = value; }
		}

		// Copies only parameters reported bound by IsBound and records each in BoundParameters
		// with its own bit, matching the ARGS_PARAM constants. ProcessUcsTask tests these bits,
		// not nulls, so an unbound parameter never adds a condition. Example: -Name x -Hierarchy
		// gives 1024 | 8192 = 9216.
		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs getUcsCentralDomainServerParamArgs = new GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs();
			getUcsCentralDomainServerParamArgs.ParameterSetName = base.ParameterSetName;
			if (base.IsBound("DomainEnvironmentFeature"))
			{
				getUcsCentralDomainServerParamArgs.DomainEnvironmentFeature = this.DomainEnvironmentFeature;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 1UL;
			}
			if (base.IsBound("DomainFeatureCatalog"))
			{
				getUcsCentralDomainServerParamArgs.DomainFeatureCatalog = this.DomainFeatureCatalog;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 2UL;
			}
			if (base.IsBound("DomainNetworkFeature"))
			{
				getUcsCentralDomainServerParamArgs.DomainNetworkFeature = this.DomainNetworkFeature;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 4UL;
			}
			if (base.IsBound("DomainServerFeature"))
			{
				getUcsCentralDomainServerParamArgs.DomainServerFeature = this.DomainServerFeature;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 8UL;
			}
			if (base.IsBound("DomainStorageFeature"))
			{
				getUcsCentralDomainServerParamArgs.DomainStorageFeature = this.DomainStorageFeature;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 16UL;
			}
			if (base.IsBound("FeatureEnvDef"))
			{
				getUcsCentralDomainServerParamArgs.FeatureEnvDef = this.FeatureEnvDef;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 32UL;
			}
			if (base.IsBound("FeatureNetworkDef"))
			{
				getUcsCentralDomainServerParamArgs.FeatureNetworkDef = this.FeatureNetworkDef;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 64UL;
			}
			if (base.IsBound("FeatureServerDef"))
			{
				getUcsCentralDomainServerParamArgs.FeatureServerDef = this.FeatureServerDef;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 128UL;
			}
			if (base.IsBound("FeatureStorageDef"))
			{
				getUcsCentralDomainServerParamArgs.FeatureStorageDef = this.FeatureStorageDef;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 256UL;
			}
			if (base.IsBound("LimitScope"))
			{
				getUcsCentralDomainServerParamArgs.LimitScope = this.LimitScope;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 512UL;
			}
			if (base.IsBound("Name"))
			{
				getUcsCentralDomainServerParamArgs.Name = this.Name;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 1024UL;
			}
			if (base.IsBound("Dn"))
			{
				getUcsCentralDomainServerParamArgs.Dn = this.Dn;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 2048UL;
			}
			if (base.IsBound("Value"))
			{
				getUcsCentralDomainServerParamArgs.Value = this.Value;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 4096UL;
			}
			if (base.IsBound("Hierarchy"))
			{
				getUcsCentralDomainServerParamArgs.Hierarchy = this.Hierarchy;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 8192UL;
			}
			if (base.IsBound("Filter"))
			{
				getUcsCentralDomainServerParamArgs.Filter = this.Filter;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 16384UL;
			}
			if (base.IsBound("XtraProperty"))
			{
				getUcsCentralDomainServerParamArgs.XtraProperty = this.XtraProperty;
				getUcsCentralDomainServerParamArgs.BoundParameters |= 32768UL;
			}
			return getUcsCentralDomainServerParamArgs;
		}

		// Returns the handle of the first non-null parent object that carries one, checked in the
		// fixed order below; when no parent object is set or none has a handle, it returns null.
		// Reads the backing fields directly, not the args object.
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (this.domainEnvironmentFeature != null && this.domainEnvironmentFeature.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.domainEnvironmentFeature.GetHandle()
				};
			}
			if (this.domainFeatureCatalog != null && this.domainFeatureCatalog.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.domainFeatureCatalog.GetHandle()
				};
			}
			if (this.domainNetworkFeature != null && this.domainNetworkFeature.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.domainNetworkFeature.GetHandle()
				};
			}
			if (this.domainServerFeature != null && this.domainServerFeature.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.domainServerFeature.GetHandle()
				};
			}
			if (this.domainStorageFeature != null && this.domainStorageFeature.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.domainStorageFeature.GetHandle()
				};
			}
			if (this.featureEnvDef != null && this.featureEnvDef.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.featureEnvDef.GetHandle()
				};
			}
			if (this.featureNetworkDef != null && this.featureNetworkDef.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.featureNetworkDef.GetHandle()
				};
			}
			if (this.featureServerDef != null && this.featureServerDef.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.featureServerDef.GetHandle()
				};
			}
			if (this.featureStorageDef != null && this.featureStorageDef.GetHandle() != null)
			{
				return new BaseHandle[]
				{
					this.featureStorageDef.GetHandle()
				};
			}
			return null;
		}

		// Delegates to the static ProcessUcsTask, passing this cmdlet's control block cb so the
		// XML dump setting reaches the request.
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
		{
			GetUcsCentralDomainServerParam.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
		}

		// Returns LSTask without inspecting the handle or arguments.
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
		{
			return UcsConnCmdlet.UcsTaskType.LSTask;
		}

		// Builds one combined filter from every args object in cmdletArgs: each object's
		// conditions are ANDed, the per-object results are ORed, and the whole is wrapped in a
		// FilterFilter for a single class query.
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			foreach (UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
			{
				GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs getUcsCentralDomainServerParamArgs = args as GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs;
				// Stays null in the "All" set, since no case below matches it, and that skips the
				// dn-scoping step further down.
				string text = null;
				string parameterSetName = getUcsCentralDomainServerParamArgs.ParameterSetName;
				switch (parameterSetName)
				{
				case "DomainEnvironmentFeature":
					text = getUcsCentralDomainServerParamArgs.DomainEnvironmentFeature.Dn;
					break;
				case "DomainFeatureCatalog":
					text = getUcsCentralDomainServerParamArgs.DomainFeatureCatalog.Dn;
					break;
				case "DomainNetworkFeature":
					text = getUcsCentralDomainServerParamArgs.DomainNetworkFeature.Dn;
					break;
				case "DomainServerFeature":
					text = getUcsCentralDomainServerParamArgs.DomainServerFeature.Dn;
					break;
				case "DomainStorageFeature":
					text = getUcsCentralDomainServerParamArgs.DomainStorageFeature.Dn;
					break;
				case "FeatureEnvDef":
					text = getUcsCentralDomainServerParamArgs.FeatureEnvDef.Dn;
					break;
				case "FeatureNetworkDef":
					text = getUcsCentralDomainServerParamArgs.FeatureNetworkDef.Dn;
					break;
				case "FeatureServerDef":
					text = getUcsCentralDomainServerParamArgs.FeatureServerDef.Dn;
					break;
				case "FeatureStorageDef":
					text = getUcsCentralDomainServerParamArgs.FeatureStorageDef.Dn;
					break;
				}
				// Collects every condition from this one args object; the order of the AddChild
				// calls below does not change which objects match.
				AndFilter andFilter = new AndFilter();
				if (getUcsCentralDomainServerParamArgs.IsBound(2048UL))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "domainServerParam",
						Property = "dn",
						Value = getUcsCentralDomainServerParamArgs.Dn.ToString()
					});
				}
				if (getUcsCentralDomainServerParamArgs.IsBound(1024UL))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "domainServerParam",
						Property = "name",
						Value = getUcsCentralDomainServerParamArgs.Name.ToString()
					});
				}
				if (getUcsCentralDomainServerParamArgs.IsBound(4096UL))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "domainServerParam",
						Property = "value",
						Value = getUcsCentralDomainServerParamArgs.Value.ToString()
					});
				}
				// Keys are cast to string, so the hashtable is expected to use string keys; empty
				// or null keys are skipped rather than producing a condition.
				if (getUcsCentralDomainServerParamArgs.IsBound(32768UL))
				{
					foreach (object obj in getUcsCentralDomainServerParamArgs.XtraProperty.Keys)
					{
						string text2 = (string)obj;
						if (!string.IsNullOrEmpty(text2))
						{
							andFilter.AddChild(new EqFilter
							{
								Class = "domainServerParam",
								Property = CmdletUtils.FirstCharLower(text2),
								Value = ((getUcsCentralDomainServerParamArgs.XtraProperty[text2] == null) ? "" : getUcsCentralDomainServerParamArgs.XtraProperty[text2].ToString())
							});
						}
					}
				}
				// Scopes results to the parent's subtree with a regex on dn. Example: parent dn
				// "catalog/catalog-a.b" gives "^catalog/catalog-a\.b/", where Regex.Escape keeps
				// the dot literal, so only dns under that parent match.
				if (!string.IsNullOrEmpty(text))
				{
					andFilter.AddChild(new WcardFilter
					{
						Class = "domainServerParam",
						Property = "dn",
						Value = "^" + Regex.Escape(text) + "/"
					});
					// Adds a stricter pattern that allows exactly one more path segment, so
					// "catalog/catalog-a.b/x" matches but "catalog/catalog-a.b/x/y" does not; both
					// patterns are ANDed, and this one implies the other.
					if (getUcsCentralDomainServerParamArgs.IsBound(512UL))
					{
						andFilter.AddChild(new WcardFilter
						{
							Class = "domainServerParam",
							Property = "dn",
							Value = "^" + Regex.Escape(text) + "/[^/]+$"
						});
					}
				}
				// The parsed user filter is adjusted by FixFilter for the domainServerParam class
				// before being added as one more AND child.
				if (getUcsCentralDomainServerParamArgs.IsBound(16384UL))
				{
					AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(getUcsCentralDomainServerParamArgs.Filter, "domainServerParam");
					CmdletUtils.FixFilter(abstractFilter, "domainServerParam");
					andFilter.AddChild(abstractFilter);
				}
				// Two or more conditions are kept as an AND, passed through
				// HandleFilterMaxComponentLimit with the handle; a single condition is added to
				// the OR on its own without an AND wrapper. An args object with no conditions adds
				// nothing to the OR.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(child);
					}
				}
			}
			// Stays null when no args object produced any condition, and is then passed as null to
			// ConfigResolveClass.
			FilterFilter filterFilter = null;
			// Same shape as the per-args step: several OR children go through
			// HandleFilterMaxComponentLimit, and a lone child is placed directly under the
			// FilterFilter.
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter child2 in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(child2);
				}
			}
			// Only the first args object decides the hierarchy flag, so cmdletArgs must hold at
			// least one element even though the filters above come from all of them.
			GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs getUcsCentralDomainServerParamArgs2 = cmdletArgs[0] as GetUcsCentralDomainServerParam.GetUcsCentralDomainServerParamArgs;
			// Requests the class "domainServerParam" with the combined filter, the hierarchy flag
			// as text and the control block's DumpXml setting; the remaining arguments are passed
			// as null and zero.
			ConfigResolveClass inConfigsMo = MethodFactory.ConfigResolveClass(hUcs, "domainServerParam", filterFilter, getUcsCentralDomainServerParamArgs2.IsBound(8192UL) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
			// Hands the request to the shared helper, typed for DomainServerParam, along with the
			// task and control block.
			CmdletUtils.HandleConfigResolveClass<DomainServerParam>(task, hUcs, inConfigsMo, cb);
		}

		private const string VERB = "Get";

		private const string NOUN = "UcsCentralDomainServerParam";

		// Backing fields for the parameters; DeductUcsHandle reads the parent-object fields
		// directly.
		private DomainEnvironmentFeature domainEnvironmentFeature;

		private DomainFeatureCatalog domainFeatureCatalog;

		private DomainNetworkFeature domainNetworkFeature;

		private DomainServerFeature domainServerFeature;

		private DomainStorageFeature domainStorageFeature;

		private FeatureEnvDef featureEnvDef;

		private FeatureNetworkDef featureNetworkDef;

		private FeatureServerDef featureServerDef;

		private FeatureStorageDef featureStorageDef;

		private SwitchParameter limitScope;

		private string name;

		private string dn;

		private string value;

		private SwitchParameter hierarchy;

		private string filter;

		private Hashtable xtraProperty;

		// Holds the values bound for one invocation together with ParameterSetName and the
		// BoundParameters mask; ProcessUcsTask relies only on this object, not on the cmdlet
		// instance.
		protected class GetUcsCentralDomainServerParamArgs : UcsConnCmdlet.UcsCmdletArgs
		{
			public DomainEnvironmentFeature DomainEnvironmentFeature { get; set; }

			public DomainFeatureCatalog DomainFeatureCatalog { get; set; }

			public DomainNetworkFeature DomainNetworkFeature { get; set; }

			public DomainServerFeature DomainServerFeature { get; set; }

			public DomainStorageFeature DomainStorageFeature { get; set; }

			public FeatureEnvDef FeatureEnvDef { get; set; }

			public FeatureNetworkDef FeatureNetworkDef { get; set; }

			public FeatureServerDef FeatureServerDef { get; set; }

			public FeatureStorageDef FeatureStorageDef { get; set; }

			public SwitchParameter LimitScope { get; set; }

			public string Name { get; set; }

			public string Dn { get; set; }

			public string Value { get; set; }

			public SwitchParameter Hierarchy { get; set; }

			public string Filter { get; set; }

			public Hashtable XtraProperty { get; set; }

			/// <summary>
			/// These set names must equal the ParameterSetName strings in the attributes and the
			/// case labels in ProcessUcsTask, or a parent set would never reach its dn-scoping
			/// branch.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";

			public const string ARGS_PARAM_SET_DOMAIN_ENVIRONMENT_FEATURE = "DomainEnvironmentFeature";

			public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";

			public const string ARGS_PARAM_SET_DOMAIN_NETWORK_FEATURE = "DomainNetworkFeature";

			public const string ARGS_PARAM_SET_DOMAIN_SERVER_FEATURE = "DomainServerFeature";

			public const string ARGS_PARAM_SET_DOMAIN_STORAGE_FEATURE = "DomainStorageFeature";

			public const string ARGS_PARAM_SET_FEATURE_ENV_DEF = "FeatureEnvDef";

			public const string ARGS_PARAM_SET_FEATURE_NETWORK_DEF = "FeatureNetworkDef";

			public const string ARGS_PARAM_SET_FEATURE_SERVER_DEF = "FeatureServerDef";

			public const string ARGS_PARAM_SET_FEATURE_STORAGE_DEF = "FeatureStorageDef";

			/// <summary>
			/// Sixteen distinct powers of two, 1 through 32768, one per parameter; GetCmdletArgs
			/// and ProcessUcsTask use the same values as literals, so changing a constant here
			/// means changing those literals too.
			/// </summary>
			public const ulong ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE = 1UL;

			public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = 2UL;

			public const ulong ARGS_PARAM_DOMAIN_NETWORK_FEATURE = 4UL;

			public const ulong ARGS_PARAM_DOMAIN_SERVER_FEATURE = 8UL;

			public const ulong ARGS_PARAM_DOMAIN_STORAGE_FEATURE = 16UL;

			public const ulong ARGS_PARAM_FEATURE_ENV_DEF = 32UL;

			public const ulong ARGS_PARAM_FEATURE_NETWORK_DEF = 64UL;

			public const ulong ARGS_PARAM_FEATURE_SERVER_DEF = 128UL;

			public const ulong ARGS_PARAM_FEATURE_STORAGE_DEF = 256UL;

			public const ulong ARGS_PARAM_LIMIT_SCOPE = 512UL;

			public const ulong ARGS_PARAM_NAME = 1024UL;

			public const ulong ARGS_PARAM_DN = 2048UL;

			public const ulong ARGS_PARAM_VALUE = 4096UL;

			public const ulong ARGS_PARAM_HIERARCHY = 8192UL;

			public const ulong ARGS_PARAM_FILTER = 16384UL;

			public const ulong ARGS_PARAM_XTRA_PROPERTY = 32768UL;
		}
	}
}
