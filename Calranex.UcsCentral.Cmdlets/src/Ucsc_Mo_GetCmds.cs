/*
 * Two PowerShell Get cmdlets query a UCS Central connection for objects of class
 * storageIScsiInitiatorEp and storageIScsiTargetIf. In each cmdlet, GetCmdletArgs copies the bound
 * parameters into a nested args object and records them in a bitmask. ProcessUcsTask turns each
 * args object into one branch of an OR filter. A branch is an AND of equality tests, a dn-prefix
 * match for a piped parent object and an optional user filter string. The whole OR becomes a
 * single ConfigResolveClass request, and DeductUcsHandle takes the connection from a piped parent
 * that carries one.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// Parameter sets: "All" is the default, and the two parent sets each require a piped parent
	/// object that limits results to that parent's children.
	/// </summary>
	[Cmdlet (VerbsCommon.Get, "UcsCentralStorageIScsiInitiatorEp", DefaultParameterSetName = "All")]
	[OutputType (typeof (StorageIScsiInitiatorEp), typeof (ManagedObject))]
	public class GetUcsCentralStorageIScsiInitiatorEp : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStorageIScsiInitiatorEp";

		/// <summary>
		/// Backing fields that PowerShell fills during binding; GetCmdletArgs reads them only for
		/// parameters that are actually bound.
		/// </summary>
		private InitiatorGroupEp initiatorGroupEp;
		private StorageLunMaskGroup storageLunMaskGroup;
		private string iqn;
		private string dn;
		private string epDn;
		private ulong id;
		private string name;
		private string pref;
		private string prot;

		/// <summary>
		/// Holds one call's bound values, so ProcessUcsTask can fold several of these snapshots
		/// into one query.
		/// </summary>
		protected class GetUcsCentralStorageIScsiInitiatorEpArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_INITIATOR_GROUP_EP = "InitiatorGroupEp";
			public const string ARGS_PARAM_SET_STORAGE_LUN_MASK_GROUP = "StorageLunMaskGroup";

			/// <summary>
			/// Each parameter owns a distinct bit (shifts 0 to 11), so any mix can be ORed into
			/// BoundParameters without collisions; a new parameter needs the next unused shift.
			/// </summary>
			public const UInt64 ARGS_PARAM_INITIATOR_GROUP_EP = (UInt64)1 << 0;
			public const UInt64 ARGS_PARAM_STORAGE_LUN_MASK_GROUP = (UInt64)1 << 1;
			public const UInt64 ARGS_PARAM_IQN = (UInt64)1 << 2;
			public const UInt64 ARGS_PARAM_DN = (UInt64)1 << 3;
			public const UInt64 ARGS_PARAM_EP_DN = (UInt64)1 << 4;
			public const UInt64 ARGS_PARAM_ID = (UInt64)1 << 5;
			public const UInt64 ARGS_PARAM_NAME = (UInt64)1 << 6;
			public const UInt64 ARGS_PARAM_PREF = (UInt64)1 << 7;
			public const UInt64 ARGS_PARAM_PROT = (UInt64)1 << 8;
			public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)1 << 9;
			public const UInt64 ARGS_PARAM_FILTER = (UInt64)1 << 10;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)1 << 11;

			public InitiatorGroupEp InitiatorGroupEp
			{
				get; set;
			}

			public StorageLunMaskGroup StorageLunMaskGroup
			{
				get; set;
			}

			public string Iqn
			{
				get; set;
			}

			public string Dn
			{
				get; set;
			}

			public string EpDn
			{
				get; set;
			}

			public UInt64 Id
			{
				get; set;
			}

			public string Name
			{
				get; set;
			}

			public string Pref
			{
				get; set;
			}

			public string Prot
			{
				get; set;
			}

			public SwitchParameter Hierarchy
			{
				get; set;
			}

			public string Filter
			{
				get; set;
			}

			public Hashtable XtraProperty
			{
				get; set;
			}
		}

		/// <summary>
		/// Returns NONE whatever handle or arguments it is given.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.NONE;
		}

		/// <summary>
		/// Builds the filter for every args object and sends one request. Example: args A with Prot
		/// "fc" and Name "x" gives AND(prot=fc, name=x), and args B with only Iqn gives the bare
		/// iqn=... test. The OR of the two is then wrapped in a FilterFilter.
		/// </summary>
		protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter ();

			// Each args object adds at most one branch to orFilter.
			foreach (UcsCmdletArgs argsPtr in cmdletArgs) {
				// Every element is expected to be this args type; any other type yields null here
				// and the switch below would throw.
				GetUcsCentralStorageIScsiInitiatorEpArgs args = argsPtr as GetUcsCentralStorageIScsiInitiatorEpArgs;
	
				string searchDn = null;
				// The parameter set name decides which parent supplies the dn prefix; under "All"
				// searchDn stays null and no prefix test is added.
				switch (args.ParameterSetName)
				{
				    case GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_SET_INITIATOR_GROUP_EP:
				        searchDn = args.InitiatorGroupEp.Dn;
				        break;
				    case GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_SET_STORAGE_LUN_MASK_GROUP:
				        searchDn = args.StorageLunMaskGroup.Dn;
				        break;
				    default:
				        break;
				}

				AndFilter andFilter = new AndFilter ();

				// Only parameters whose bit is set produce a test, so an explicit empty or zero
				// value still filters, while an omitted one does not.
				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_DN)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "dn";
					eqFilter.Value = args.Dn.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_EP_DN)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "epDn";
					eqFilter.Value = args.EpDn.ToString ();
					andFilter.AddChild (eqFilter);
				}

				// Id is an unsigned integer and is sent as decimal text, e.g. 42 becomes "42".
				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_ID)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "id";
					eqFilter.Value = args.Id.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_IQN)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "iqn";
					eqFilter.Value = args.Iqn.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_NAME)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "name";
					eqFilter.Value = args.Name.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_PREF)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "pref";
					eqFilter.Value = args.Pref.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_PROT)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiInitiatorEp";
					eqFilter.Property = "prot";
					eqFilter.Value = args.Prot.ToString ();
					andFilter.AddChild (eqFilter);
				}

				// Every non-empty key becomes an equality test on the property named by
				// CmdletUtils.FirstCharLower(key). A null value is compared as an empty string,
				// and null or empty keys are skipped.
				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						if (! string.IsNullOrEmpty (key)) {
							EqFilter eqFilter = new EqFilter ();
							eqFilter.Class = "storageIScsiInitiatorEp";
							eqFilter.Property = CmdletUtils.FirstCharLower (key);
							eqFilter.Value	= args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString ();
							andFilter.AddChild (eqFilter);
						}
					}
				}

				// Regex.Escape protects metacharacters in the parent dn, e.g. "org-root/ep.1"
				// becomes "^org-root/ep\.1/". The trailing slash matches only objects beneath that
				// dn, not the parent itself or a sibling such as "org-root/ep.10".
				if (! string.IsNullOrEmpty (searchDn)) {
					WcardFilter wcardFilter = new WcardFilter ();
					wcardFilter.Class = "storageIScsiInitiatorEp";
					wcardFilter.Property = "dn";
					wcardFilter.Value = "^" + Regex.Escape (searchDn) + "/";
					andFilter.AddChild (wcardFilter);
				}

				// The user's filter text is parsed for this class, passed through FixFilter, and
				// joined as one more AND term.
				if (args.IsBound (GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_FILTER)) {
    				AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter (args.Filter, "storageIScsiInitiatorEp");
    				CmdletUtils.FixFilter (filter, "storageIScsiInitiatorEp");
    				andFilter.AddChild (filter);
				}

				// With two or more terms, the AND goes through HandleFilterMaxComponentLimit. A
				// single term is added bare, without an AND wrapper. Args with no terms add
				// nothing, so they do not widen the OR when other args add branches.
				if (andFilter.GetChildCount() > 1) {
				    orFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
				    foreach (AbstractFilter componentFilter in andFilter.GetChild<AbstractFilter>()) {
				        orFilter.AddChild (componentFilter);
				    }
				}
			}

			// Stays null when no args object produced any term; that null is what
			// ConfigResolveClass receives.
			FilterFilter finalFilter = null;
			if (orFilter.GetChildCount() > 1) {
			    finalFilter = new FilterFilter ();
			    finalFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if (orFilter.GetChildCount() == 1) {
			    finalFilter = new FilterFilter ();
			    foreach (AbstractFilter componentFilter in orFilter.GetChild<AbstractFilter>()) {
			        finalFilter.AddChild (componentFilter);
			    }
			}
			// Hierarchy is read from the first args object only, so cmdletArgs must hold at least
			// one element.
			GetUcsCentralStorageIScsiInitiatorEpArgs fArgs = cmdletArgs[0] as GetUcsCentralStorageIScsiInitiatorEpArgs;
			// The hierarchy switch travels as the text "true" or "false", and cb.DumpXml is passed
			// along unchanged.
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass (hUcs, "storageIScsiInitiatorEp", finalFilter, fArgs.IsBound(GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// The generic type argument fixes the managed object type that
			// HandleConfigResolveClass is asked to handle for this class.
			CmdletUtils.HandleConfigResolveClass<StorageIScsiInitiatorEp> (task, hUcs, configResolveClass, cb);
		}

		/// <summary>
		/// Mandatory only inside its own parameter set and taken from pipeline input, so it cannot
		/// be combined with StorageLunMaskGroup.
		/// </summary>
		[Parameter (Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_SET_INITIATOR_GROUP_EP)]
        public InitiatorGroupEp InitiatorGroupEp
        {
             get { return this.initiatorGroupEp; }
             set { this.initiatorGroupEp = value; }
        }

		[Parameter (Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_SET_STORAGE_LUN_MASK_GROUP)]
        public StorageLunMaskGroup StorageLunMaskGroup
        {
             get { return this.storageLunMaskGroup; }
             set { this.storageLunMaskGroup = value; }
        }

		/// <summary>
		/// Positional at index 1; only letters, digits, '.', ':' and '-' pass, and an empty string
		/// is accepted.
		/// </summary>
		[Parameter (Position = 1)]
		[ValidatePattern ("^[0-9a-zA-Z\\.:-]*$$")]
		public string Iqn
		{
			get { return iqn; }
			set { iqn = value; }
		}

		/// <summary>
		/// PowerShell rejects values longer than 256 characters before binding; the same limit
		/// applies to EpDn.
		/// </summary>
		[Parameter]
		[ValidateLength (0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		[Parameter]
		[ValidateLength (0, 256)]
		public string EpDn
		{
			get { return epDn; }
			set { epDn = value; }
		}

		[Parameter]
		public UInt64 Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// 0 to 16 characters from letters, digits, '-', '.', ':' and '_'.
		/// </summary>
		[Parameter]
		[ValidatePattern ("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[Parameter]
		public string Pref
		{
			get { return pref; }
			set { pref = value; }
		}

		/// <summary>
		/// Case-sensitive: "FC" is rejected, only the lowercase values bind.
		/// </summary>
		[Parameter]
		[ValidateSet ("derived", "fc", "iscsi", IgnoreCase = false)]
		public string Prot
		{
			get { return prot; }
			set { prot = value; }
		}

		[Parameter]
		public SwitchParameter Hierarchy
		{
			get; set;
		}

		[Parameter]
		public string Filter
		{
			get; set;
		}

		[Parameter]
		public Hashtable XtraProperty
		{
			get; set;
		}

		/// <summary>
		/// Copies each bound parameter and sets its bit in BoundParameters. Example: -Id 0 -Prot fc
		/// gives (1&lt;&lt;5)|(1&lt;&lt;8) = 32 + 256 = 288, so Id 0 still filters even though 0 is
		/// also the field's default.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralStorageIScsiInitiatorEpArgs args = new GetUcsCentralStorageIScsiInitiatorEpArgs();
			// ProcessUcsTask switches on this name to pick the parent dn, so it must be copied.
			args.ParameterSetName = ParameterSetName;

			if (IsBound("InitiatorGroupEp"))
			{
				args.InitiatorGroupEp = this.initiatorGroupEp;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_INITIATOR_GROUP_EP;
			}

			if (IsBound("StorageLunMaskGroup"))
			{
				args.StorageLunMaskGroup = this.storageLunMaskGroup;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_STORAGE_LUN_MASK_GROUP;
			}

			if (IsBound("Iqn"))
			{
				args.Iqn = this.iqn;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_IQN;
			}

			if (IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_DN;
			}

			if (IsBound("EpDn"))
			{
				args.EpDn = this.epDn;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_EP_DN;
			}

			if (IsBound("Id"))
			{
				args.Id = this.id;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_ID;
			}

			if (IsBound("Name"))
			{
				args.Name = this.name;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Pref"))
			{
				args.Pref = this.pref;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_PREF;
			}

			if (IsBound("Prot"))
			{
				args.Prot = this.prot;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_PROT;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralStorageIScsiInitiatorEpArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
		}

		/// <summary>
		/// Checks the initiator group first, then the LUN mask group. It returns null when neither
		/// is set or neither holds a handle, and in that case the parents name no connection.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle ()
		{
			if (initiatorGroupEp != null && initiatorGroupEp.GetHandle () != null)
			{
			    return new BaseHandle[] {initiatorGroupEp.GetHandle ()};
			}

			if (storageLunMaskGroup != null && storageLunMaskGroup.GetHandle () != null)
			{
			    return new BaseHandle[] {storageLunMaskGroup.GetHandle ()};
			}

			return null;
		}

		/// <summary>
		/// Forwards to the static worker, adding the inherited control block cb.
		/// </summary>
		protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask (task, hUcs, cmdletArgs, cb);
		}
	}

	/// <summary>
	/// Get cmdlet for storageIScsiTargetIf, built the same way, with one optional parent set
	/// (StorageNodeEp) instead of two.
	/// </summary>
	[Cmdlet (VerbsCommon.Get, "UcsCentralStorageIScsiTargetIf", DefaultParameterSetName = "All")]
	[OutputType (typeof (StorageIScsiTargetIf), typeof (ManagedObject))]
	public class GetUcsCentralStorageIScsiTargetIf : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStorageIScsiTargetIf";

		private StorageNodeEp storageNodeEp;
		private string name;
		private string dn;
		private string prot;

		/// <summary>
		/// Bound-parameter snapshot for this cmdlet; its bit numbering (0 to 6) is separate from
		/// the initiator cmdlet's.
		/// </summary>
		protected class GetUcsCentralStorageIScsiTargetIfArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_STORAGE_NODE_EP = "StorageNodeEp";

			public const UInt64 ARGS_PARAM_STORAGE_NODE_EP = (UInt64)1 << 0;
			public const UInt64 ARGS_PARAM_NAME = (UInt64)1 << 1;
			public const UInt64 ARGS_PARAM_DN = (UInt64)1 << 2;
			public const UInt64 ARGS_PARAM_PROT = (UInt64)1 << 3;
			public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)1 << 4;
			public const UInt64 ARGS_PARAM_FILTER = (UInt64)1 << 5;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)1 << 6;

			public StorageNodeEp StorageNodeEp
			{
				get; set;
			}

			public string Name
			{
				get; set;
			}

			public string Dn
			{
				get; set;
			}

			public string Prot
			{
				get; set;
			}

			public SwitchParameter Hierarchy
			{
				get; set;
			}

			public string Filter
			{
				get; set;
			}

			public Hashtable XtraProperty
			{
				get; set;
			}
		}

		protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.NONE;
		}

		/// <summary>
		/// Same flow as the initiator query: one AND branch per args object, ORed, wrapped in a
		/// FilterFilter, and sent as one ConfigResolveClass for storageIScsiTargetIf.
		/// </summary>
		protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter ();

			foreach (UcsCmdletArgs argsPtr in cmdletArgs) {
				GetUcsCentralStorageIScsiTargetIfArgs args = argsPtr as GetUcsCentralStorageIScsiTargetIfArgs;
	
				string searchDn = null;
				// The parent dn is chosen by the StorageNodeEp bit, not by the parameter set name,
				// unlike the initiator cmdlet.
				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_STORAGE_NODE_EP))
				{
				    searchDn = args.StorageNodeEp.Dn;
				}

				AndFilter andFilter = new AndFilter ();

				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_DN)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiTargetIf";
					eqFilter.Property = "dn";
					eqFilter.Value = args.Dn.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_NAME)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiTargetIf";
					eqFilter.Property = "name";
					eqFilter.Value = args.Name.ToString ();
					andFilter.AddChild (eqFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_PROT)) {
					EqFilter eqFilter = new EqFilter ();
					eqFilter.Class = "storageIScsiTargetIf";
					eqFilter.Property = "prot";
					eqFilter.Value = args.Prot.ToString ();
					andFilter.AddChild (eqFilter);
				}

				// Each non-empty key adds an equality test, with its name lowered through
				// FirstCharLower and a null value sent as "".
				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						if (! string.IsNullOrEmpty (key)) {
							EqFilter eqFilter = new EqFilter ();
							eqFilter.Class = "storageIScsiTargetIf";
							eqFilter.Property = CmdletUtils.FirstCharLower (key);
							eqFilter.Value	= args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString ();
							andFilter.AddChild (eqFilter);
						}
					}
				}

				// Anchored, escaped prefix with a trailing '/', so only objects under the node
				// endpoint match.
				if (! string.IsNullOrEmpty (searchDn)) {
					WcardFilter wcardFilter = new WcardFilter ();
					wcardFilter.Class = "storageIScsiTargetIf";
					wcardFilter.Property = "dn";
					wcardFilter.Value = "^" + Regex.Escape (searchDn) + "/";
					andFilter.AddChild (wcardFilter);
				}

				if (args.IsBound (GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_FILTER)) {
    				AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter (args.Filter, "storageIScsiTargetIf");
    				CmdletUtils.FixFilter (filter, "storageIScsiTargetIf");
    				andFilter.AddChild (filter);
				}

				// An AND with several terms is passed through the component-limit helper, a lone
				// term is added bare, and an empty AND adds nothing.
				if (andFilter.GetChildCount() > 1) {
				    orFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
				    foreach (AbstractFilter componentFilter in andFilter.GetChild<AbstractFilter>()) {
				        orFilter.AddChild (componentFilter);
				    }
				}
			}

			// Remains null when no branch exists at all.
			FilterFilter finalFilter = null;
			if (orFilter.GetChildCount() > 1) {
			    finalFilter = new FilterFilter ();
			    finalFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if (orFilter.GetChildCount() == 1) {
			    finalFilter = new FilterFilter ();
			    foreach (AbstractFilter componentFilter in orFilter.GetChild<AbstractFilter>()) {
			        finalFilter.AddChild (componentFilter);
			    }
			}
			// Takes Hierarchy from the first args object; an empty array would fail here.
			GetUcsCentralStorageIScsiTargetIfArgs fArgs = cmdletArgs[0] as GetUcsCentralStorageIScsiTargetIfArgs;
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass (hUcs, "storageIScsiTargetIf", finalFilter, fArgs.IsBound(GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<StorageIScsiTargetIf> (task, hUcs, configResolveClass, cb);
		}

		/// <summary>
		/// Required under its own parameter set and accepted from the pipeline; it supplies both
		/// the dn prefix and possibly the handle.
		/// </summary>
		[Parameter (Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_SET_STORAGE_NODE_EP)]
        public StorageNodeEp StorageNodeEp
        {
             get { return this.storageNodeEp; }
             set { this.storageNodeEp = value; }
        }

		/// <summary>
		/// Positional at index 1; unlike the initiator Name, it needs at least 1 character and
		/// allows up to 510, with no pattern check.
		/// </summary>
		[Parameter (Position = 1)]
		[ValidateLength (1, 510)]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[Parameter]
		[ValidateLength (0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		/// <summary>
		/// Exact lowercase match against three values.
		/// </summary>
		[Parameter]
		[ValidateSet ("derived", "fc", "iscsi", IgnoreCase = false)]
		public string Prot
		{
			get { return prot; }
			set { prot = value; }
		}

		[Parameter]
		public SwitchParameter Hierarchy
		{
			get; set;
		}

		[Parameter]
		public string Filter
		{
			get; set;
		}

		[Parameter]
		public Hashtable XtraProperty
		{
			get; set;
		}

		/// <summary>
		/// Mirrors the initiator version: each bound parameter is copied and its bit from this
		/// cmdlet's own table is set.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralStorageIScsiTargetIfArgs args = new GetUcsCentralStorageIScsiTargetIfArgs();
			args.ParameterSetName = ParameterSetName;

			if (IsBound("StorageNodeEp"))
			{
				args.StorageNodeEp = this.storageNodeEp;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_STORAGE_NODE_EP;
			}

			if (IsBound("Name"))
			{
				args.Name = this.name;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_DN;
			}

			if (IsBound("Prot"))
			{
				args.Prot = this.prot;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_PROT;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralStorageIScsiTargetIfArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
		}

		/// <summary>
		/// Uses the node endpoint's handle when one is present, and otherwise returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle ()
		{
			if (storageNodeEp != null && storageNodeEp.GetHandle () != null)
			{
			    return new BaseHandle[] {storageNodeEp.GetHandle ()};
			}

			return null;
		}

		/// <summary>
		/// Delegates to ProcessUcsTask with the inherited control block.
		/// </summary>
		protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask (task, hUcs, cmdletArgs, cb);
		}
	}
}
