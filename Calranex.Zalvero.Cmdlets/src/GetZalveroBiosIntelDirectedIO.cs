/*
 * Fetches biosVfIntelVTForDirectedIO managed objects from a connected handle: all of them, those
 * under a piped-in BiosPlatformDefaults or BiosSettings object, or those matching property values,
 * a Dn, extra properties or a user filter. GetCmdletArgs copies each bound parameter into an args
 * object and records it in a bit mask. ProcessUcs hands the collected args to ProcessUcsTask,
 * which turns each args object into an AND of conditions and joins them into one OR. A single
 * ConfigResolveClass query runs with that filter, and HandleConfigResolveClass turns the reply
 * into output.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// <para type="synopsis">
	/// Gets the list of managed objects of BiosVfIntelVTForDirectedIO class.
	/// </para>
	///
	/// <para type="description">
	/// BIOS token for the Intel VT for Directed IO option.
	/// </para>
	///
	/// <example>
	/// Gets all visible BiosVfIntelVTForDirectedIO instances: <br />
	///	PS &gt; Get-ZalveroBiosIntelDirectedIO
	/// </example>
	///
	/// <example>
	/// Gets all BiosVfIntelVTForDirectedIO instances with "Enabled" for VpIntelVTForDirectedIO: <br />
	///	PS &gt; Get-ZalveroBiosIntelDirectedIO -VpIntelVTForDirectedIO Enabled
	/// </example>
	///
	/// <example>
	/// Gets BiosVfIntelVTForDirectedIO instance with the specified distinguished name: <br />
	///	PS &gt; Get-ZalveroBiosIntelDirectedIO -Dn 'sys/rack-unit-1/bios/bios-settings/Intel-VT-for-directed-IO'
	/// </example>
	///
	/// </summary>
	[OutputType(typeof(BiosVfIntelVTForDirectedIO), typeof(ManagedObject))]
	[Cmdlet("Get", "ZalveroBiosIntelDirectedIO", DefaultParameterSetName="All")]
	public class GetZalveroBiosIntelDirectedIO : ZalveroConnCmdlet {
		#region Constants
		private const string VERB = "Get";
		private const string NOUN = "ZalveroBiosIntelDirectedIO";
		#endregion

		#region Parameters

		/// <summary>
		/// Piping a BiosPlatformDefaults object selects this parameter set, and ProcessUcsTask then
		/// keeps only objects whose dn lies beneath that parent's Dn; BiosSettings below works the
		/// same way in its own set.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS, Mandatory = true, ValueFromPipeline = true)]
		public BiosPlatformDefaults BiosPlatformDefaults {
			get;
			set;
		}

		[Parameter(ParameterSetName = GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_SET_BIOS_SETTINGS, Mandatory = true, ValueFromPipeline = true)]
		public BiosSettings BiosSettings {
			get;
			set;
		}

		/// <summary>
		/// Matched exactly against the dn property, at most 255 characters.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn]
		public string Dn {
			get;
			set;
		}

		/// <summary>
		/// The set is case-sensitive, so exactly these five spellings pass, and the chosen value is
		/// sent unchanged as an equality condition; the four property parameters below follow the
		/// same rule.
		/// </summary>
		[Parameter]
		[ValidateSet(
			"Disabled",
			"Enabled",
			"disabled",
			"enabled",
			"platform-default",
			IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string VpIntelVTDATSSupport {
			get;
			set;
		}

		[Parameter]
		[ValidateSet(
			"Disabled",
			"Enabled",
			"disabled",
			"enabled",
			"platform-default",
			IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string VpIntelVTDCoherencySupport {
			get;
			set;
		}

		[Parameter]
		[ValidateSet(
			"Disabled",
			"Enabled",
			"disabled",
			"enabled",
			"platform-default",
			IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string VpIntelVTDInterruptRemapping {
			get;
			set;
		}

		[Parameter]
		[ValidateSet(
			"Disabled",
			"Enabled",
			"disabled",
			"enabled",
			"platform-default",
			IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string VpIntelVTDPassThroughDMASupport {
			get;
			set;
		}

		[Parameter]
		[ValidateSet(
			"Disabled",
			"Enabled",
			"disabled",
			"enabled",
			"platform-default",
			IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string VpIntelVTForDirectedIO {
			get;
			set;
		}

		/// <summary>
		/// Read only from the first args object in ProcessUcsTask, where whether it was bound, not
		/// the switch's value, becomes the "true" or "false" hierarchy flag of the query.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get;
			set;
		}

		/// <summary>
		/// A filter expression converted by CmdletUtils against the biosVfIntelVTForDirectedIO
		/// class and joined to the other conditions by AND.
		/// </summary>
		[Parameter]
		public string Filter {
			get;
			set;
		}

		/// <summary>
		/// Each non-empty key becomes an equality condition on the property named by the key with
		/// its first character lowered; a null value is matched as an empty string.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty {
			get;
			set;
		}

		#endregion

		#region Sub classes
		/// <summary>
		/// Carries a snapshot of the bound parameters into the static ProcessUcsTask, which cannot
		/// read the cmdlet instance's properties.
		/// </summary>
		protected class GetZalveroBiosIntelDirectedIOArgs:UcsCmdletArgs {

			public GetZalveroBiosIntelDirectedIOArgs() {}

			public BiosPlatformDefaults BiosPlatformDefaults {
				get;
				set;
			}

			public BiosSettings BiosSettings {
				get;
				set;
			}

			public string Dn {
				get;
				set;
			}

			public string VpIntelVTDATSSupport {
				get;
				set;
			}

			public string VpIntelVTDCoherencySupport {
				get;
				set;
			}

			public string VpIntelVTDInterruptRemapping {
				get;
				set;
			}

			public string VpIntelVTDPassThroughDMASupport {
				get;
				set;
			}

			public string VpIntelVTForDirectedIO {
				get;
				set;
			}

			public SwitchParameter Hierarchy {
				get;
				set;
			}

			public string Filter {
				get;
				set;
			}

			public Hashtable XtraProperty {
				get;
				set;
			}

			/* Parameter Set Names */
			public new const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// These must equal the ParameterSetName strings on the cmdlet's parameters, since
			/// ProcessUcsTask switches on the recorded set name.
			/// </summary>
			public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults";
			public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings";

			/* Argument Filter Lookup */
			public const ulong ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = 1;
			/// <summary>
			/// Each flag is a distinct power of two, so several can be OR-ed into BoundParameters
			/// and tested one at a time; binding Dn and Filter, for example, gives 4 | 512 = 516.
			/// </summary>
			public const ulong ARGS_PARAM_BIOS_SETTINGS = 2;
			public const ulong ARGS_PARAM_DN = 4;
			public const ulong ARGS_PARAM_VP_INTEL_VTDATSSUPPORT = 8;
			public const ulong ARGS_PARAM_VP_INTEL_VTDCOHERENCY_SUPPORT = 16;
			public const ulong ARGS_PARAM_VP_INTEL_VTDINTERRUPT_REMAPPING = 32;
			public const ulong ARGS_PARAM_VP_INTEL_VTDPASS_THROUGH_DMASUPPORT = 64;
			public const ulong ARGS_PARAM_VP_INTEL_VTFOR_DIRECTED_IO = 128;
			public const ulong ARGS_PARAM_HIERARCHY = 256;
			public const ulong ARGS_PARAM_FILTER = 512;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024;
		}

		#endregion

		/// <summary>
		/// determine whether to proceed to the main function
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(
			BaseHandle hUcs,
			UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
			// Always reports the multi task type; ProcessUcs takes a params array of args, and
			// ProcessUcsTask merges all of them into one query.
			return UcsTaskType.ucsTaskTypeMulti;
		}

		/// <summary>
		/// Builds one filter tree, an AND per args object and an OR across them wrapped in a
		/// FilterFilter, then resolves the class once and passes the reply to CmdletUtils for
		/// output.
		/// </summary>
		protected static void ProcessUcsTask(
			UcsTask task,
			BaseHandle hUcs,
			UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs,
			UcsControlBlock cb) {

			OrFilter allOrFilter = new OrFilter();

			for (int cmdlet = 0; cmdlet < cmdletArgs.Length;cmdlet++ ) {
				GetZalveroBiosIntelDirectedIOArgs args = cmdletArgs[cmdlet] as GetZalveroBiosIntelDirectedIOArgs;
				String parentDn = null;

				// Only the two pipeline sets yield a parent dn; the All set leaves parentDn null,
				// so no dn-prefix condition is added.
				switch (args.ParameterSetName) {

					case GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS:
						parentDn = args.BiosPlatformDefaults.Dn;
						break;

					case GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_SET_BIOS_SETTINGS:
						parentDn = args.BiosSettings.Dn;
						break;

				}

				// Collects every condition for this args object; each IsBound check below adds at
				// most one child, except XtraProperty, which can add several.
				AndFilter andFilter = new AndFilter();

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_DN)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "dn",
						Value = args.Dn.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDATSSUPPORT)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "vpIntelVTDATSSupport",
						Value = args.VpIntelVTDATSSupport.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDCOHERENCY_SUPPORT)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "vpIntelVTDCoherencySupport",
						Value = args.VpIntelVTDCoherencySupport.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDINTERRUPT_REMAPPING)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "vpIntelVTDInterruptRemapping",
						Value = args.VpIntelVTDInterruptRemapping.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDPASS_THROUGH_DMASUPPORT)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "vpIntelVTDPassThroughDMASupport",
						Value = args.VpIntelVTDPassThroughDMASupport.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTFOR_DIRECTED_IO)) {
					andFilter.AddChild(new EqFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "vpIntelVTForDirectedIO",
						Value = args.VpIntelVTForDirectedIO.ToString()
					});
				}

				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string prop in args.XtraProperty.Keys) {
						if (!String.IsNullOrEmpty(prop)) {
							andFilter.AddChild(new EqFilter {
								Class = "biosVfIntelVTForDirectedIO",
								Property = CmdletUtils.FirstCharLower(prop),
								Value = args.XtraProperty[prop] == null ? "" : args.XtraProperty[prop].ToString()
							});
						}
					}
				}

				// An anchored regex requiring the dn to start with the parent dn plus a slash. For
				// parent "sys/rack-unit-1/bios/bios-settings", the child
				// "sys/rack-unit-1/bios/bios-settings/Intel-VT-for-directed-IO" matches, while
				// "sys/rack-unit-1/bios/bios-settings2/x" does not because of the slash.
				// Regex.Escape keeps characters such as dots in the dn literal.
				if (!String.IsNullOrEmpty(parentDn)) {
					andFilter.AddChild(new WcardFilter {
						Class = "biosVfIntelVTForDirectedIO",
						Property = "dn",
						Value = "^" + Regex.Escape(parentDn) + @"/"
					});
				}

				// The user filter is parsed and adjusted before joining the AND; the last
				// FixFilter argument is true only when the connection's ModelType is DIMEND.
				if (args.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "biosVfIntelVTForDirectedIO");
					CmdletUtils.FixFilter(userFilter, "biosVfIntelVTForDirectedIO", ((((ZalveroHandle)(hUcs)).ModelType == ModelType.DIMEND ? true : false)));
					andFilter.AddChild(userFilter);
				}

				/* If for any command let child do the filter as well */
				if (andFilter.GetChildCount() > 1) {
					// Two or more conditions go through HandleFilterMaxComponentLimit; a single
					// condition is added bare so no one-child AND is sent, and an args object with
					// no conditions adds nothing to the OR.
					allOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter abFilter in andFilter.GetChild<AbstractFilter>()) {
						allOrFilter.AddChild(abFilter);
					}
				}
			}

			// The same collapse one level up: several OR branches are limited and wrapped, one
			// branch goes straight into the FilterFilter, and with none f stays null and is passed
			// to ConfigResolveClass as null.
			FilterFilter f = null;
			if (allOrFilter.GetChildCount() > 1) {
				f = new FilterFilter();
				f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, allOrFilter));
			} else if (allOrFilter.GetChildCount() == 1) {
				f = new FilterFilter();
				foreach (AbstractFilter abFilter in allOrFilter.GetChild<AbstractFilter>()) {
					f.AddChild(abFilter);
				}
			}

			// The hierarchy choice comes from the first args object alone, so cmdletArgs must hold
			// at least one element.
			GetZalveroBiosIntelDirectedIOArgs args1 = cmdletArgs[0] as GetZalveroBiosIntelDirectedIOArgs;
			ConfigResolveClass r = MethodFactory.ConfigResolveClass(hUcs, "biosVfIntelVTForDirectedIO", f, args1.IsBound(GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<BiosVfIntelVTForDirectedIO>(task, hUcs, r, cb);
		}

		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			
			// The parameter set name is copied so ProcessUcsTask can pick where the parent dn
			// comes from.
			GetZalveroBiosIntelDirectedIOArgs args = new GetZalveroBiosIntelDirectedIOArgs();
			args.ParameterSetName = base.ParameterSetName;

			if (IsBound("BiosPlatformDefaults")) {
				args.BiosPlatformDefaults = BiosPlatformDefaults;
				// The value and its flag are set together to keep the mask in step with the
				// properties, because ProcessUcsTask reads only the flags to decide which values
				// to use.
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS;
			}

			if (IsBound("BiosSettings")) {
				args.BiosSettings = BiosSettings;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_BIOS_SETTINGS;
			}

			if (IsBound("Dn")) {
				args.Dn = Dn;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_DN;
			}

			if (IsBound("VpIntelVTDATSSupport")) {
				args.VpIntelVTDATSSupport = VpIntelVTDATSSupport;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDATSSUPPORT;
			}

			if (IsBound("VpIntelVTDCoherencySupport")) {
				args.VpIntelVTDCoherencySupport = VpIntelVTDCoherencySupport;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDCOHERENCY_SUPPORT;
			}

			if (IsBound("VpIntelVTDInterruptRemapping")) {
				args.VpIntelVTDInterruptRemapping = VpIntelVTDInterruptRemapping;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDINTERRUPT_REMAPPING;
			}

			if (IsBound("VpIntelVTDPassThroughDMASupport")) {
				args.VpIntelVTDPassThroughDMASupport = VpIntelVTDPassThroughDMASupport;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTDPASS_THROUGH_DMASUPPORT;
			}

			if (IsBound("VpIntelVTForDirectedIO")) {
				args.VpIntelVTForDirectedIO = VpIntelVTForDirectedIO;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_VP_INTEL_VTFOR_DIRECTED_IO;
			}

			if (IsBound("Hierarchy")) {
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter")) {
				args.Filter = Filter;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty")) {
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetZalveroBiosIntelDirectedIOArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		protected override BaseHandle[] DeductUcsHandle() {

			// BiosPlatformDefaults is checked before BiosSettings; when neither piped object
			// carries a handle, null is returned.
			if (BiosPlatformDefaults != null && BiosPlatformDefaults.GetHandle() != null) {
				return new BaseHandle[] { (BiosPlatformDefaults.GetHandle()) };
			}

			if (BiosSettings != null && BiosSettings.GetHandle() != null) {
				return new BaseHandle[] { (BiosSettings.GetHandle()) };
			}
			return null;
		}

		protected override void ProcessUcs(
			UcsTask task,
			BaseHandle hUcs,
			params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
			// cb, a base-class member, supplies DumpXml to the query and is passed on to
			// HandleConfigResolveClass.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

	}
}
