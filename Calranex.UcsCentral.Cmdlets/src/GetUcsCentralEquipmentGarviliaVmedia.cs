/*
 * A PowerShell Get cmdlet that reads EquipmentGarviliaVmedia managed objects over a UCS Central
 * connection. GetCmdletArgs copies each bound parameter into a per-record args object and marks it
 * in a bitmask. ProcessUcsCheck reports the work as an async task, and ProcessUcs hands the
 * collected args to ProcessUcsTask. That method turns each args object into an AND of conditions,
 * ORs those together, and sends a single ConfigResolveClass request whose results go to
 * HandleConfigResolveClass. DeductUcsHandle takes the connection from a piped provider object when
 * one carries a handle.
 */
#region

using System;
using System.Collections;
using System.Management.Automation;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

#endregion

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// "All" is the default set, used when no provider object is given. Each of the other three
    /// sets makes its own provider mandatory and accepts it from the pipeline. Parameters with no
    /// set listed belong to every set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentGarviliaVmedia", DefaultParameterSetName = "All")]
    [OutputType(new[] {typeof (EquipmentGarviliaVmedia), typeof (ManagedObject)})]
    public class GetUcsCentralEquipmentGarviliaVmedia : UcsCentralConnCmdlet
    {
        #region Constructors

        public GetUcsCentralEquipmentGarviliaVmedia()
        {
        }

        #endregion

        #region Public Properties

        // Its Dn scopes the query to children of this provider in ProcessUcsTask. DeductUcsHandle
        // checks its handle before those of the other two providers.
        [Parameter(ParameterSetName = "EquipmentBladeCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider
        {
            get { return equipmentBladeCapProvider; }
            set { equipmentBladeCapProvider = value; }
        }

        // Used like EquipmentBladeCapProvider. DeductUcsHandle checks its handle second.
        [Parameter(ParameterSetName = "RackUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider
        {
            get { return rackUnitCapProvider; }
            set { rackUnitCapProvider = value; }
        }

        // Used like EquipmentBladeCapProvider. DeductUcsHandle checks its handle third.
        [Parameter(ParameterSetName = "EquipmentServerUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
        {
            get { return equipmentServerUnitCapProvider; }
            set { equipmentServerUnitCapProvider = value; }
        }

        // ValidateSet has IgnoreCase = false, so only the four lowercase spellings pass. The
        // string goes unchanged into an equality condition on the isSupported property.
        [Parameter(Position = 1)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string IsSupported
        {
            get { return isSupported; }
            set { isSupported = value; }
        }

        // At most 256 characters. When bound, it must equal the object's dn exactly, unlike the
        // prefix match that a piped provider produces.
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        // Matched by exact string equality, not by version order, so "2.0" and "2.00" are
        // different values.
        [Parameter]
        [ValidateLength(0, 510)]
        public string MinBiosVersion
        {
            get { return minBiosVersion; }
            set { minBiosVersion = value; }
        }

        // Also matched by exact string equality, not by any version comparison.
        [Parameter]
        [ValidateLength(0, 510)]
        public string MinGarviliaVersion
        {
            get { return minGarviliaVersion; }
            set { minGarviliaVersion = value; }
        }

        // Allows 0 to 16 characters drawn from hyphen, dot, colon, underscore, ASCII letters and
        // digits. An empty string also passes and is then sent as an equality condition on the
        // empty value.
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        // ProcessUcsTask checks only whether this switch was bound, never its value. So
        // -Hierarchy:$false still sends "true" in the request.
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        // A free-form filter expression. CmdletUtils converts it against the
        // EquipmentGarviliaVmedia class and ANDs it with the other conditions.
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        // Each non-empty key adds one equality condition. A null value is compared as the empty
        // string.
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        // Holds the parameter values of one pipeline record so that several records can be
        // combined into one query. BoundParameters shows which properties were set.
        protected class GetUcsCentralEquipmentGarviliaVmediaArgs : UcsCmdletArgs
        {
            #region Public Constants

            /// <summary>
            /// These strings must match the ParameterSetName values in the Parameter attributes, or
            /// the switch in ProcessUcsTask finds no parent.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
            /// <summary>
            /// There is one bit per parameter. For example, binding Dn and Name gives (1 &lt;&lt;
            /// 4) | (1 &lt;&lt; 7) = 16 + 128 = 144.
            /// </summary>
            public const ulong ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 1UL << 0;
            public const ulong ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 1UL << 1;
            public const ulong ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 1UL << 2;
            public const ulong ARGS_PARAM_IS_SUPPORTED = 1UL << 3;
            public const ulong ARGS_PARAM_DN = 1UL << 4;
            public const ulong ARGS_PARAM_MIN_BIOS_VERSION = 1UL << 5;
            public const ulong ARGS_PARAM_MIN_GARVILIA_VERSION = 1UL << 6;
            public const ulong ARGS_PARAM_NAME = 1UL << 7;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 8;
            public const ulong ARGS_PARAM_FILTER = 1UL << 9;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 10;

            #endregion

            #region Constructors

            public GetUcsCentralEquipmentGarviliaVmediaArgs()
            {
            }

            #endregion

            #region Public Properties

            public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
            public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
            public string IsSupported { get; set; }
            public string Dn { get; set; }
            public string MinBiosVersion { get; set; }
            public string MinGarviliaVersion { get; set; }
            public string Name { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

            #endregion
        }

        #region Private Attributes

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentGarviliaVmedia";

        // Backing fields that PowerShell parameter binding fills. GetCmdletArgs reads them, and so
        // does DeductUcsHandle for the three providers.
        private EquipmentBladeCapProvider equipmentBladeCapProvider;
        private EquipmentRackUnitCapProvider rackUnitCapProvider;
        private EquipmentServerUnitCapProvider equipmentServerUnitCapProvider;
        private string isSupported;
        private string dn;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string name;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        // Returns the async task type whatever the args contain.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.ASYNC_TASK;
        }

        // Builds the filter for every record in cmdletArgs and then issues one request. Records
        // are ORed together, and the conditions inside a record are ANDed.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            var orFilter = new OrFilter();

            for (int cmdletArgsIdx = 0; cmdletArgsIdx < cmdletArgs.Length; cmdletArgsIdx++)
            {
                var args = cmdletArgs[cmdletArgsIdx] as GetUcsCentralEquipmentGarviliaVmediaArgs;

                string parentDn = null;
                // A piped provider's Dn becomes the parent scope. Under the "All" set no case
                // matches, so parentDn stays null and no scope condition is added.
                if (args.ParameterSetName != null)
                {
                    switch (args.ParameterSetName)
                    {
                        case GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER:
                            parentDn = args.EquipmentBladeCapProvider.Dn;
                            break;
                        case GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER:
                            parentDn = args.RackUnitCapProvider.Dn;
                            break;
                        case GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER:
                            parentDn = args.EquipmentServerUnitCapProvider.Dn;
                            break;
                    }
                }

                // Collects the conditions for this record only. It is later unwrapped or limited,
                // depending on how many children it has.
                var andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class=NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.Dn,
                        Value = args.Dn.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_IS_SUPPORTED))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class=NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.IsSupported,
                        Value = args.IsSupported.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_MIN_BIOS_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class=NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.MinBiosVersion,
                        Value = args.MinBiosVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_MIN_GARVILIA_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class=NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.MinGarviliaVersion,
                        Value = args.MinGarviliaVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class=NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.Name,
                        Value = args.Name.ToString()
                    });
                }

                // Keys are taken as strings in the foreach. Each property name passes through
                // CmdletUtils.FirstCharLower before use. Empty or null keys are skipped without
                // adding any condition.
                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string i in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(i))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = NamingClassConstants.EquipmentGarviliaVmedia,
                                Property = CmdletUtils.FirstCharLower(i),
                                Value = args.XtraProperty[i] == null ? "" : args.XtraProperty[i].ToString()
                            });
                        }
                    }
                }

                // Restricts results to objects whose dn starts with the parent's dn followed by
                // "/". Regex.Escape stops characters such as dots from acting as wildcards; for
                // example, parent "x.y" gives the pattern "^x\.y/".
                if (!String.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = NamingClassConstants.EquipmentGarviliaVmedia,
                        Property = NamingPropertyConstants.Dn,
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                }

                // This condition is added last, after the typed and scope conditions.
                if (args.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form filter expression is converted against the EquipmentGarviliaVmedia
                    // class and adjusted by FixFilter before it is ANDed with the other
                    // conditions.
                    var filterAbstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, NamingClassConstants.EquipmentGarviliaVmedia);
                    CmdletUtils.FixFilter(filterAbstractFilter, NamingClassConstants.EquipmentGarviliaVmedia);
                    andFilter.AddChild(filterAbstractFilter);
                }

                // With two or more conditions, the AND goes through HandleFilterMaxComponentLimit.
                // A single condition is added on its own, without the AND wrapper. A record with
                // no conditions adds nothing, so it does not widen the OR built from the other
                // records.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // The OR is unwrapped the same way. If no record produced a condition, outFilter stays
            // null and the request is made with a null filter.
            FilterFilter outFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                outFilter = new FilterFilter();
                outFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                outFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>())
                {
                    outFilter.AddChild(child);
                }
            }

            // The request's hierarchy flag is read from the first record only. All records share
            // this one ConfigResolveClass call.
            var finalArgs = cmdletArgs[0] as GetUcsCentralEquipmentGarviliaVmediaArgs;
            {
                ConfigResolveClass config = MethodFactory.ConfigResolveClass(
                        hUcs,
                        NamingClassConstants.EquipmentGarviliaVmedia,
                        outFilter,
                        finalArgs.IsBound(GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_HIERARCHY)
                            ? "true"
                            : "false"
                            , cb.DumpXml);

                // The task, the connection and the control block go to the shared handler, which
                // processes the response as EquipmentGarviliaVmedia objects.
                CmdletUtils.HandleConfigResolveClass<EquipmentGarviliaVmedia>(task, hUcs, config, cb);
            }
        }

        // Runs for each pipeline record and copies only the parameters that were bound, setting
        // the matching bit. Unbound properties keep their defaults, so ProcessUcsTask tests the
        // bits, not the values.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralEquipmentGarviliaVmediaArgs()
            {
                ParameterSetName = this.ParameterSetName
            };

            if (this.IsBound("EquipmentBladeCapProvider"))
            {
                args.EquipmentBladeCapProvider = equipmentBladeCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
            }
            if (this.IsBound("RackUnitCapProvider"))
            {
                args.RackUnitCapProvider = rackUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound("EquipmentServerUnitCapProvider"))
            {
                args.EquipmentServerUnitCapProvider = equipmentServerUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound("IsSupported"))
            {
                args.IsSupported = isSupported;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_IS_SUPPORTED;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("MinBiosVersion"))
            {
                args.MinBiosVersion = minBiosVersion;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_MIN_BIOS_VERSION;
            }
            if (this.IsBound("MinGarviliaVersion"))
            {
                args.MinGarviliaVersion = minGarviliaVersion;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_MIN_GARVILIA_VERSION;
            }
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentGarviliaVmediaArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        // Returns the first non-null handle, checking the blade, rack unit and server unit
        // providers in that order. It returns null when none of them carries a handle.
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (equipmentBladeCapProvider != null && equipmentBladeCapProvider.GetHandle() != null)
            {
                return new[] { equipmentBladeCapProvider.GetHandle() };
            }
            if (rackUnitCapProvider != null && rackUnitCapProvider.GetHandle() != null)
            {
                return new[] { rackUnitCapProvider.GetHandle() };
            }
            if (equipmentServerUnitCapProvider != null && equipmentServerUnitCapProvider.GetHandle() != null)
            {
                return new[] { equipmentServerUnitCapProvider.GetHandle() };
            }

            return null;
        }

        // Passes this cmdlet's control block through, so the static ProcessUcsTask can read its
        // DumpXml setting.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            GetUcsCentralEquipmentGarviliaVmedia.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
