/*
 * Retrieves objects of the "networkAdapterEthIf" class from a connected handle, optionally
 * narrowed to the children of a piped network adapter unit and to matching field values.
 * GetCmdletArgs copies the bound parameters into a GetZalveroNetworkAdapterEthIfArgs object with a
 * bitmask of which ones were set. ProcessUcsCheck always selects a class-resolve task, and
 * ProcessUcs hands the collected args to the static ProcessUcsTask. That method turns each args
 * entry into an AND of criteria, joins the entries with OR, and issues a single ConfigResolveClass
 * query. DeductUcsHandle lets a piped unit choose the connection the query runs on.
 */
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using System.Text.RegularExpressions;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// No parameter names the "All" set, so outside the "NetworkAdapterUnit" set every parameter
    /// except NetworkAdapterUnit is available, and NetworkAdapterUnit is required only inside that
    /// set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroNetworkAdapterEthIf", DefaultParameterSetName = "All")]
    [OutputType(typeof(NetworkAdapterEthIf), typeof(ManagedObject))]
    public class GetZalveroNetworkAdapterEthIf : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroNetworkAdapterEthIf";

        #region Cmdlet Parameters

        /// <summary>
        /// A piped unit does two jobs: its Dn limits results to objects beneath it in
        /// ProcessUcsTask, and its handle picks the connection in DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "NetworkAdapterUnit", ValueFromPipeline = true)]
        public NetworkAdapterUnit NetworkAdapterUnit
        {
            get { return networkAdapterUnit; }
            set { networkAdapterUnit = value; }
        }
        private NetworkAdapterUnit networkAdapterUnit;

        /// <summary>
        /// Matched as exact string equality on the "id" property, written as the decimal text of
        /// the uint.
        /// </summary>
        [Parameter(Position = 1)]
        public uint Id
        {
            get { return id; }
            set { id = value; }
        }
        private uint id;


        /// <summary>
        /// Matched by equality against the whole "dn" property, not as a prefix; ValidateLength
        /// rejects values longer than 255 characters.
        /// </summary>
        [Parameter()]
        [Dn]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;


        /// <summary>
        /// Compared as given by equality on "mac"; this code does not change its case or
        /// separators.
        /// </summary>
        [Parameter()]
        public string Mac
        {
            get { return mac; }
            set { mac = value; }
        }
        private string mac;


        /// <summary>
        /// The Hierarchy parameter allows the user to indicate that related managed objects
        /// should be returned as well (either the objects within a container or the ancestors
        /// of a non-containing MO).
        /// </summary>
        /// 
        [Parameter()]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        private SwitchParameter hierarchy;

        /// <summary>
        /// The Filter parameter is a string that represents an LDAP-style filter.  The
        /// Cmdlet will attempt to make use of this filter to reduce the number of
        /// managed objects returned, thereby making the command execute more quickly.
        /// </summary>
        /// 
        [Parameter()]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        private string filter;

        /// <summary>
        /// The PowerShell MO allows callers to specify that any objects of this type include certain extra properties.
        /// </summary>
        /// 
        [Parameter()]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        private Hashtable xtraProperty;

        #endregion

        #region Public and Private Cmdlet Methods

        /// <summary>
        /// Returns ResolveClass whatever the handle or arguments, so every call becomes a class
        /// query with an optional filter.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ResolveClass;
        }

        /// <summary>
        /// Args entries with no criteria add nothing to the OR, so if no entry has criteria the
        /// filter stays null and the query is not narrowed.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter(); // for combining multiple filter objects outside of container hierarchy
            foreach (var arg in cmdletArgs)
            {
                // Each entry must be this args type; the as-cast gives null for any other type,
                // and the IsBound call just after would then throw.
                var args = arg as GetZalveroNetworkAdapterEthIfArgs;
                string dn = null;
                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_NETWORK_ADAPTER_UNIT))
                {
                    dn = args.NetworkAdapterUnit.Dn;
                }
                // All criteria from one entry must hold together, e.g. Id 3 and a Mac value both
                // have to match the same object.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "networkAdapterEthIf",
                            Property = "dn",
                            Value = args.Dn.ToString()
                        });
                }
                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "networkAdapterEthIf",
                            Property = "id",
                            Value = args.Id.ToString()
                        });
                }
                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_MAC))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "networkAdapterEthIf",
                            Property = "mac",
                            Value = args.Mac.ToString()
                        });
                }
                
                // check for extra properties specified
                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality on the property name that
                    // CmdletUtils.FirstCharLower gives for it, and a null value is compared as the
                    // empty string; empty keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                             andFilter.AddChild(
                                 new EqFilter
                                {
                                    Class = "networkAdapterEthIf",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                                });
                        }
                    }
                }
                // The unit's dn is regex-escaped, anchored with "^" and given a trailing "/", so
                // only descendants match, e.g. "a.b" becomes "^a\.b/", which matches "a.b/x" but
                // not "a.b" itself or "aXb/x".
                if (!String.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(
                        new WcardFilter
                        {
                            Class = "networkAdapterEthIf",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dn) + "/"
                        });
                }

                if (args.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form text is parsed into a filter for this class before it is
                    // rewritten and joined with the other criteria.
                    AbstractFilter afilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "networkAdapterEthIf");
                    // The free filter is rewritten for this class, with handling that depends on
                    // whether the connected model is a server. This assumes hUcs is an ZalveroHandle;
                    // any other handle makes the cast null and throws.
                    CmdletUtils.FixFilter(afilter, "networkAdapterEthIf", (hUcs as ZalveroHandle).ModelType == ModelType.Server);
                    // The parsed filter is ANDed with the other criteria from this entry, so it
                    // narrows the results further and cannot widen them.
                    andFilter.AddChild(afilter);
                }

                // optimize filter outside of class hierarchy
                if (andFilter.GetChildCount() > 1)
                {
                    // Two or more criteria stay grouped as an AND, passed through
                    // HandleFilterMaxComponentLimit with the handle before being ORed with the
                    // other entries.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single criterion is added to the OR without the AND wrapper, since an AND
                    // with one child would not change the result.
                    foreach (AbstractFilter afilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(afilter);
                    }
                }
            }

            // optimize filter outside of class hierarchy
            FilterFilter filter = null;
            // The OR is built across all entries; when it has no children, filter stays null and
            // no filter is sent.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // With one child the OR wrapper is dropped and that child goes straight into the
                // outer FilterFilter.
                filter = new FilterFilter();
                foreach (AbstractFilter afilter in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(afilter);
                }
            }

            // The Hierarchy choice comes only from the first entry, so the array must hold at
            // least one entry, or indexing it throws.
            GetZalveroNetworkAdapterEthIfArgs castArgs = cmdletArgs[0] as GetZalveroNetworkAdapterEthIfArgs;
            // The hierarchy argument tests whether the switch was bound, not its value, and passes
            // it as the string "true" or "false".
            ConfigResolveClass ccb = MethodFactory.ConfigResolveClass(
                hUcs,
                "networkAdapterEthIf",
                filter,
                castArgs.IsBound(GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_HIERARCHY) == true ? "true" : "false",
                cb.DumpXml
            );
            // The typed helper receives the task, the handle, the built request and the control
            // block, and handles the request from here.
            CmdletUtils.HandleConfigResolveClass<NetworkAdapterEthIf>(task, hUcs, ccb, cb);
        }

        /// <summary>
        /// Recording a bit for each bound parameter lets ProcessUcsTask tell an unset parameter
        /// from one set to its default, e.g. Id left at 0 versus Id 0 given. With Id and Mac bound,
        /// BoundParameters becomes 2 | 8 = 10.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroNetworkAdapterEthIfArgs args = new GetZalveroNetworkAdapterEthIfArgs();
            args.ParameterSetName = ParameterSetName;

            // IsBound is checked by parameter name, so these strings must match the property names
            // exactly, or the value is never copied into args.
            if (IsBound("NetworkAdapterUnit"))
            {
                args.NetworkAdapterUnit = networkAdapterUnit;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_NETWORK_ADAPTER_UNIT;
            }

            if (IsBound("Id"))
            {
                args.Id = id;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_ID;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Mac"))
            {
                args.Mac = mac;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_MAC;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroNetworkAdapterEthIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returns the piped unit's handle so the query goes to the same connection the unit came
        /// from, and null when no unit was given or it has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (networkAdapterUnit != null && networkAdapterUnit.GetHandle() != null)
            {
                return new BaseHandle[] { networkAdapterUnit.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards the inherited control block cb, which ProcessUcsTask reads for DumpXml and
        /// passes on to the response handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries the parameter values and the bitmask from GetCmdletArgs to the static
        /// ProcessUcsTask, which reads values only when their bit is set.
        /// </summary>
        protected class GetZalveroNetworkAdapterEthIfArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_NETWORK_ADAPTER_UNIT = "NetworkAdapterUnit";
            /// <summary>
            /// Each parameter has its own bit, from 1 to 64 for the seven parameters, so they can
            /// be combined with OR in BoundParameters and tested one at a time with IsBound.
            /// </summary>
            public const ulong ARGS_PARAM_NETWORK_ADAPTER_UNIT = (ulong)1;
            public const ulong ARGS_PARAM_ID = (ulong)1 << 1;
            public const ulong ARGS_PARAM_DN = (ulong)1 << 2;
            public const ulong ARGS_PARAM_MAC = (ulong)1 << 3;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1 << 4;
            public const ulong ARGS_PARAM_FILTER = (ulong)1 << 5;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1 << 6;
            public NetworkAdapterUnit NetworkAdapterUnit { get; set; }
            public uint Id { get; set; }
            public string Dn { get; set; }
            public string Mac { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
}
