/*
 * Retrieves storageInitiatorRef managed objects through one configResolveClass query. PowerShell
 * binds the parameters, and GetCmdletArgs copies the ones that were supplied into an args object,
 * setting one bit per parameter in BoundParameters. ProcessUcsTask then turns each args object in
 * the array it is given into an AND of equality, wildcard and custom conditions. It ORs those
 * clauses together and wraps them in a FilterFilter for a single request. The result goes to the
 * shared handler, and DeductUcsHandle lets a piped StorageScsiLun choose the connection handle.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageInitiatorRef", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageInitiatorRef),typeof(ManagedObject))]
    public class GetUcsCentralStorageInitiatorRef : UcsCentralConnCmdlet
    {
        #region Constants

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageInitiatorRef";

        /// <summary>
        /// Holds a snapshot of the parameter values plus the BoundParameters bitmask, so the static
        /// worker can tell supplied parameters from defaults without touching cmdlet fields.
        /// </summary>
        protected class GetUcsCentralStorageInitiatorRefArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_SCSI_LUN = "StorageScsiLun";

            /// <summary>
            /// Each constant is a distinct power of two; for example, binding Name and Dn gives 0x2
            /// | 0x4 = 0x6, and IsBound tests a single bit.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_SCSI_LUN = 0x1UL;
            public const ulong ARGS_PARAM_NAME = 0x2ul;
            public const ulong ARGS_PARAM_DN = 0x4ul;
            public const ulong ARGS_PARAM_ID = 0x8ul;
            public const ulong ARGS_PARAM_LS_DN = 0x10ul;
            public const ulong ARGS_PARAM_HIERARCHY = 0x20ul;
            public const ulong ARGS_PARAM_FILTER = 0x40ul;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80ul;

            public StorageScsiLun StorageScsiLun {get;set;}
            public string Name {get;set;}
            public string Dn {get;set;}
            public UInt64 Id {get;set;}
            public string LsDn {get;set;}
            public SwitchParameter Hierarchy {get;set;}
            public string Filter {get;set;}
            public Hashtable XtraProperty {get;set;}

        }

        #endregion
        #region Command Parameters

        /// <summary>
        /// Mandatory only within the StorageScsiLun parameter set, and because it accepts pipeline
        /// input, piped LUN objects switch the command into that set.
        /// </summary>
        [Parameter(ParameterSetName=GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_SET_STORAGE_SCSI_LUN, Mandatory=true, ValueFromPipeline=true)]
        public StorageScsiLun StorageScsiLun
        {
            get {return storageScsiLun;}
            set {storageScsiLun = value;}
        }
        private StorageScsiLun storageScsiLun;

        /// <summary>
        /// Length 1 to 510 means an empty Name is rejected at binding, while Dn and LsDn accept
        /// empty strings.
        /// </summary>
        [Parameter(Position=1)]
        [ValidateLength(1, 510)]
        public string Name
        {
            get {return name;}
            set {name = value;}
        }
        private string name;

        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get {return dn;}
            set {dn = value;}
        }
        private string dn;

        /// <summary>
        /// A ulong with no validation; it is compared as its decimal ToString text in the filter.
        /// </summary>
        [Parameter()]
        public ulong Id
        {
            get {return id;}
            set {id = value;}
        }
        private ulong id;

        [Parameter()]
        [ValidateLength(0, 256)]
        public string LsDn
        {
            get {return lsDn;}
            set {lsDn = value;}
        }
        private string lsDn;

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        #endregion

        #region Constructors

        //Cmdlet's entry-point
        public GetUcsCentralStorageInitiatorRef()
        {
        }

        #endregion

        #region GetUcsCentralStorageInitiatorRefArgs preparation

        /// <summary>
        /// Copies only parameters PowerShell reports as bound, so an Id explicitly set to 0 still
        /// sets its bit and filters on "0", while an unbound Id adds no condition.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStorageInitiatorRefArgs args = new GetUcsCentralStorageInitiatorRefArgs();
            args.ParameterSetName = ParameterSetName;

			// Record which parameters were bound.
			if (IsBound("StorageScsiLun"))
			{
				args.StorageScsiLun = storageScsiLun;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_STORAGE_SCSI_LUN;
			}
			if (IsBound("Name"))
			{
				args.Name = name;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_NAME;
			}
			if (IsBound("Dn"))
			{
				args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_DN;
			}
			if (IsBound("Id"))
			{
				args.Id = id;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_ID;
			}
			if (IsBound("LsDn"))
			{
				args.LsDn = lsDn;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_LS_DN;
			}
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

            return args;
        }

        /// <summary>
        /// Sends the query to the handle carried by the piped LUN; returns null when no LUN is
        /// bound or the LUN has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (storageScsiLun != null && storageScsiLun.GetHandle() != null)
            {
                return new BaseHandle[] {storageScsiLun.GetHandle()};
            }
            else
            {
                return null;
            }
        }

        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Always requests synchronous processing, whatever the arguments.
            return UcsConnCmdlet.UcsTaskType.Sync;
        }

        #endregion

        #region GetUcsCentralStorageInitiatorRef Execution

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards the instance's cb control block to the static worker, which needs it for
            // XML dumping and result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one clause per args entry, so an object matching any entry's clause is
            // returned.
            OrFilter oFilter = new OrFilter();
            foreach (GetUcsCentralStorageInitiatorRefArgs args in cmdletArgs)
            {
                String parentDn = null;
                // The parent dn is used only when a LUN was bound; otherwise the dn-prefix
                // condition below is skipped.
                if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_STORAGE_SCSI_LUN))
                {
                    parentDn = args.StorageScsiLun.Dn;
                }
                // All conditions gathered for this one entry must hold together.
                AndFilter filter = new AndFilter();
			if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_DN))
			{
				EqFilter eqFilter = new EqFilter();
                eqFilter.Class = "storageInitiatorRef";
                eqFilter.Property = "dn";
                eqFilter.Value = args.Dn.ToString();
				filter.AddChild(eqFilter);
			}
			if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_ID))
			{
				EqFilter eqFilter = new EqFilter();
                eqFilter.Class = "storageInitiatorRef";
                eqFilter.Property = "id";
                eqFilter.Value = args.Id.ToString();
				filter.AddChild(eqFilter);
			}
			if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_LS_DN))
			{
				EqFilter eqFilter = new EqFilter();
                eqFilter.Class = "storageInitiatorRef";
                eqFilter.Property = "lsDn";
                eqFilter.Value = args.LsDn.ToString();
				filter.AddChild(eqFilter);
			}
			if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_NAME))
			{
				EqFilter eqFilter = new EqFilter();
                eqFilter.Class = "storageInitiatorRef";
                eqFilter.Property = "name";
                eqFilter.Value = args.Name.ToString();
				filter.AddChild(eqFilter);
			}
			if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_XTRA_PROPERTY))
			{
                // Each non-empty key becomes an equality on the property name produced by
                // CmdletUtils.FirstCharLower, and a null value is compared as an empty string;
                // empty or null keys are skipped.
                foreach (String key in args.XtraProperty.Keys)
                {
                    if (!String.IsNullOrEmpty(key))
                    {
				    EqFilter eqFilter = new EqFilter();
                        eqFilter.Class = "storageInitiatorRef";
                        eqFilter.Property = CmdletUtils.FirstCharLower(key);
                        eqFilter.Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString();
				    filter.AddChild(eqFilter);
                    }
                }
			}
                // Limits results to objects whose dn starts with the LUN's dn followed by "/",
                // i.e. children under it; Regex.Escape keeps characters such as "." or "["
                // literal, so a parent "a/b" gives the pattern "^a/b/".
                if (!String.IsNullOrEmpty(parentDn))
                {
                    WcardFilter dnFilter = new WcardFilter();
                    dnFilter.Class = "storageInitiatorRef";
                    dnFilter.Property = "dn";
                    dnFilter.Value = "^" + Regex.Escape(parentDn) + "/";
                    filter.AddChild(dnFilter);
                }
                if (args.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed for this class, adjusted by FixFilter, and
                    // then ANDed with the other conditions.
                    AbstractFilter cFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageInitiatorRef");
                    CmdletUtils.FixFilter(cFilter, "storageInitiatorRef");
                    filter.AddChild(cFilter);
                }
                // With two or more conditions, the AND is kept and passed through
                // HandleFilterMaxComponentLimit; with exactly one, that child is added directly
                // without a wrapper; with none, this entry adds nothing to the OR.
                if (filter.GetChildCount() > 1)
                {
                    oFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                    {
                        oFilter.AddChild(child);
                    }
                }
            }
            // Stays null when no entry produced any condition, so the request carries no filter
            // and resolves the whole class.
            FilterFilter fFilter = null;
            // Uses the same unwrapping as above: several clauses stay under the OR, and a single
            // clause goes straight into the FilterFilter.
            if (oFilter.GetChildCount() > 1)
            {
                fFilter = new FilterFilter();
                fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, oFilter));
            }
            else if (oFilter.GetChildCount() == 1)
            {
                fFilter = new FilterFilter();
                foreach (AbstractFilter child in oFilter.GetChild<AbstractFilter>())
                {
                    fFilter.AddChild(child);
                }
            }
            // The hierarchy choice is read from the first entry only, so cmdletArgs must hold at
            // least one element or this indexing throws.
            GetUcsCentralStorageInitiatorRefArgs targs = (GetUcsCentralStorageInitiatorRefArgs)cmdletArgs[0];
            // Hierarchy is passed as the string "true" or "false", and cb.DumpXml is forwarded
            // with the request.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageInitiatorRef", fFilter, targs.IsBound(GetUcsCentralStorageInitiatorRefArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The typed handler receives the response and emits StorageInitiatorRef results
            // through the task.
            CmdletUtils.HandleConfigResolveClass<StorageInitiatorRef>(task, hUcs, configResolveClass, cb);
        }

        #endregion

    }
}
#pragma warning restore 1591
