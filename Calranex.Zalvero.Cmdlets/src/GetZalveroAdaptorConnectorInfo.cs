/*
 * Implements a PowerShell Get cmdlet that queries adaptorConnectorInfo objects and turns the bound
 * parameters into a query filter. GetCmdletArgs copies each bound parameter into a nested args
 * object and sets a matching bit in BoundParameters. ProcessUcs passes the collected args objects
 * to ProcessUcsTask. ProcessUcsTask builds one AND branch per args object, joins the branches
 * under an OR filter and wraps that in a FilterFilter. It then issues a ConfigResolveClass
 * request, and HandleConfigResolveClass handles the reply as AdaptorConnectorInfo objects. A piped
 * AdaptorExtEthIf supplies the handle through DeductUcsHandle, and its Dn limits results to
 * objects beneath it.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;


namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// The "All" set is the default when nothing is piped. Every parameter except AdaptorExtEthIf
    /// omits ParameterSetName, so PowerShell places it in all parameter sets and it can be combined
    /// with a piped AdaptorExtEthIf.
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "ZalveroAdaptorConnectorInfo", DefaultParameterSetName="All")]
    [OutputType(typeof(AdaptorConnectorInfo), typeof(ManagedObject))]
    public class GetZalveroAdaptorConnectorInfo : ZalveroConnCmdlet
    {
        # region parameter field
        
        # region AdaptorExtEthIf parameter
        
        /// <summary>
        /// Backing field for the piped parent object. DeductUcsHandle reads its handle, and
        /// ProcessUcsTask reads its Dn (through the args copy) to build a prefix match on child Dn
        /// values.
        /// </summary>
        private AdaptorExtEthIf adaptorExtEthIf;
        # endregion
        
        # region Dn parameter
        
        /// <summary>
        /// Backing field for Dn. The property's ValidateLength attribute rejects values longer than
        /// 255 characters before this field is set.
        /// </summary>
        private string dn;
        # endregion
        
        # region PartNumber parameter
        
        private string partNumber;
        # endregion
        
        # region PartRevision parameter
        
        private string partRevision;
        # endregion
        
        # region Present parameter
        
        /// <summary>
        /// Present and Supported are held as strings and compared as exact strings in an EqFilter,
        /// not parsed as booleans.
        /// </summary>
        private string present;
        # endregion
        
        # region Supported parameter
        
        private string supported;
        # endregion
        
        # region Type parameter
        
        private string type;
        # endregion
        
        # region Vendor parameter
        
        private string vendor;
        # endregion
        
        # region Hierarchy parameter
        
        /// <summary>
        /// Only whether this switch was bound reaches the query. ProcessUcsTask tests the bound bit
        /// on the first args object and sends "true" or "false" from that.
        /// </summary>
        private SwitchParameter hierarchy;
        # endregion
        
        # region Filter parameter
        
        /// <summary>
        /// Free-form filter text. ProcessUcsTask converts it with ConvertToAbstractFilter and ANDs
        /// it with the other criteria.
        /// </summary>
        private string filter;
        /// <summary>
        /// Each non-empty key is turned into an extra equality test on adaptorConnectorInfo. The
        /// key passes through FirstCharLower to give the property name, and the value is compared
        /// as a string.
        /// </summary>
        private Hashtable xtraProperty;
        # endregion
        # endregion parameter field

        private const string VERB = "Get";
        private const string NOUN = "ZalveroAdaptorConnectorInfo";

        # region constructor

        public GetZalveroAdaptorConnectorInfo()
        {}
        # endregion

        # region parameter

        # region AdaptorExtEthIf set
        
        # region AdaptorExtEthIf.AdaptorExtEthIf
        /// <summary>
        /// Mandatory only inside the AdaptorExtEthIf set, and it takes pipeline input, so piping an
        /// AdaptorExtEthIf object is what selects that set.
        /// </summary>
        [Parameter(ValueFromPipeline = true, Mandatory = true, ParameterSetName="AdaptorExtEthIf")]
        #pragma warning disable 1591
        public AdaptorExtEthIf AdaptorExtEthIf
        #pragma warning restore 1591
        {
            get
            {
                return adaptorExtEthIf;
            }
            set 
            {
                adaptorExtEthIf = value;
            }
        }
        # endregion
        # endregion AdaptorExtEthIf set
        
        # region allParams set
        
        # region All.Dn
        /// <summary>
        /// The length range 0 to 255 is checked by PowerShell at binding time. An empty string is
        /// allowed and would become an equality test against an empty dn.
        /// </summary>
        [DnAttribute()]
        [ValidateLengthAttribute(0,255)]
        [Parameter()]
        #pragma warning disable 1591
        public string Dn
        #pragma warning restore 1591
        {
            get
            {
                return dn;
            }
            set 
            {
                dn = value;
            }
        }
        # endregion
        # region All.PartNumber
        [Parameter()]
        #pragma warning disable 1591
        public string PartNumber
        #pragma warning restore 1591
        {
            get
            {
                return partNumber;
            }
            set 
            {
                partNumber = value;
            }
        }
        # endregion
        # region All.PartRevision
        [Parameter()]
        #pragma warning disable 1591
        public string PartRevision
        #pragma warning restore 1591
        {
            get
            {
                return partRevision;
            }
            set 
            {
                partRevision = value;
            }
        }
        # endregion
        # region All.Present
        [Parameter()]
        #pragma warning disable 1591
        public string Present
        #pragma warning restore 1591
        {
            get
            {
                return present;
            }
            set 
            {
                present = value;
            }
        }
        # endregion
        # region All.Supported
        [Parameter()]
        #pragma warning disable 1591
        public string Supported
        #pragma warning restore 1591
        {
            get
            {
                return supported;
            }
            set 
            {
                supported = value;
            }
        }
        # endregion
        # region All.Type
        [Parameter()]
        #pragma warning disable 1591
        public string Type
        #pragma warning restore 1591
        {
            get
            {
                return type;
            }
            set 
            {
                type = value;
            }
        }
        # endregion
        # region All.Vendor
        [Parameter()]
        #pragma warning disable 1591
        public string Vendor
        #pragma warning restore 1591
        {
            get
            {
                return vendor;
            }
            set 
            {
                vendor = value;
            }
        }
        # endregion

        # region All.Hierarchy
        /// <summary>
        /// The switch value itself is copied into the args object, but the query uses only whether
        /// the switch was bound.
        /// </summary>
        [Parameter]
        #pragma warning disable 1591
        public SwitchParameter Hierarchy
        #pragma warning restore 1591
        {
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        # endregion

        # region All.Filter
        [Parameter]
        #pragma warning disable 1591
        public string Filter
        #pragma warning restore 1591
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        /// <summary>
        /// Keys must be strings. ProcessUcsTask enumerates Keys with a string loop variable, so a
        /// non-string key throws InvalidCastException there.
        /// </summary>
        [Parameter]
        
        #pragma warning disable 1591
        public Hashtable XtraProperty
        #pragma warning restore 1591
        {
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }
        
        
        # endregion
        # endregion allParams set
        # endregion parameter

        # region override method

        /// <summary>
        /// Snapshots the parameter state into a fresh args object. For each parameter reported as
        /// bound, it copies the value and ORs that parameter's bit into BoundParameters.
        /// ProcessUcsTask relies on those bits rather than on null checks to decide which criteria
        /// to apply. For example, -PartNumber and -Vendor add bits 4 and 128 (together 132), and
        /// every other criterion is skipped even if its field holds a value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroAdaptorConnectorInfoArgs cmdletArgs = new GetZalveroAdaptorConnectorInfoArgs();
            // Copied so later processing can see which parameter set PowerShell chose for this
            // invocation.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            
            # region AdaptorExtEthIf set
            
            # region AdaptorExtEthIf.AdaptorExtEthIf
            if (this.IsBound("AdaptorExtEthIf")) 
            {
                cmdletArgs.AdaptorExtEthIf = this.adaptorExtEthIf;
                // The bit ORed here must be the same constant that ProcessUcsTask tests. Otherwise
                // the value is copied but never used in the filter.
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_ADAPTOR_EXT_ETH_IF;
            }
            # endregion
            # endregion AdaptorExtEthIf set
            
            # region All set
            if (this.IsBound("Dn")) 
            {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("PartNumber")) 
            {
                cmdletArgs.PartNumber = this.partNumber;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PART_NUMBER;
            }
            if (this.IsBound("PartRevision")) 
            {
                cmdletArgs.PartRevision = this.partRevision;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PART_REVISION;
            }
            if (this.IsBound("Present")) 
            {
                cmdletArgs.Present = this.present;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PRESENT;
            }
            if (this.IsBound("Supported")) 
            {
                cmdletArgs.Supported = this.supported;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_SUPPORTED;
            }
            if (this.IsBound("Type")) 
            {
                cmdletArgs.Type = this.type;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("Vendor")) 
            {
                cmdletArgs.Vendor = this.vendor;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Hierarchy")) 
            {
                // Unlike the reference-type fields, the switch struct is copied by value.
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) 
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) 
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetZalveroAdaptorConnectorInfo.GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            # endregion All set
            return cmdletArgs;
        }


        /// <summary>
        /// Returns UcsTaskType.normal for every handle and argument combination, so the query path
        /// adds no extra check step.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
           return UcsTaskType.normal;
        }

        /// <summary>
        /// Offers the piped object's handle as the only connection candidate when one exists. It
        /// returns null when no AdaptorExtEthIf was bound or the object carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (adaptorExtEthIf != null && adaptorExtEthIf.GetHandle() != null)
            {
                return new BaseHandle[] { adaptorExtEthIf.GetHandle() };
            }
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker, passing the inherited control block cb, which later
            // supplies the DumpXml setting.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        # endregion

        /// <summary>
        /// Handles UCS processing
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object. An object matches the final query if it
            // satisfies any one args object's criteria.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Every element is expected to be this args type. Any other type makes genArg
                // null, and the following IsBound call throws NullReferenceException.
                GetZalveroAdaptorConnectorInfoArgs genArg = cmdletArg as GetZalveroAdaptorConnectorInfoArgs;
                // Reset for each args object so one piped parent's Dn cannot leak into the next
                // branch.
                string parentDn = null;
                
                # region AdaptorExtEthIf set

                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_ADAPTOR_EXT_ETH_IF))
                {
                    // The parent Dn is used only further down, to build an anchored prefix match
                    // on child Dn values.
                    parentDn = genArg.AdaptorExtEthIf.Dn;
                }
                
                
                # endregion
                
                
                # region build filter
                
                // Every criterion added to this filter must hold for one args object's branch to
                // match.
                AndFilter andFilter = new AndFilter();
                # region allParams set

                # region All.Dn
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_DN))
                {
                    // Each bound scalar parameter becomes an exact-equality test on the named
                    // adaptorConnectorInfo property. An unbound parameter adds nothing.
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "dn", Value = genArg.Dn.ToString()});
                }
                # endregion
                # region All.PartNumber
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PART_NUMBER))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "partNumber", Value = genArg.PartNumber.ToString()});
                }
                # endregion
                # region All.PartRevision
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PART_REVISION))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "partRevision", Value = genArg.PartRevision.ToString()});
                }
                # endregion
                # region All.Present
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_PRESENT))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "present", Value = genArg.Present.ToString()});
                }
                # endregion
                # region All.Supported
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_SUPPORTED))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "supported", Value = genArg.Supported.ToString()});
                }
                # endregion
                # region All.Type
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "type", Value = genArg.Type.ToString()});
                }
                # endregion
                # region All.Vendor
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = "vendor", Value = genArg.Vendor.ToString()});
                }
                # endregion

                # region All.XtraProperty
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // For example, @{Vendor='X'} adds an equality test whose property name comes
                    // from FirstCharLower("Vendor") and whose value is "X".
                    foreach (string s in genArg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value is compared as an empty
                        // string rather than being dropped.
                        if(!String.IsNullOrEmpty(s))
                            andFilter.AddChild(new EqFilter{Class = "adaptorConnectorInfo", Property = CmdletUtils.FirstCharLower(s), Value = genArg.XtraProperty[s] == null?"":genArg.XtraProperty[s].ToString()});
                    }
                }
                # endregion
                # endregion allParams set
                
                // Added only when a piped parent supplied a Dn. An empty Dn is treated the same as
                // no parent.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    // Builds an anchored regular-expression prefix. Regex.Escape makes characters
                    // in the Dn literal, and the trailing slash excludes siblings whose names
                    // merely start with the same text. For example, parent "x/eth-1" gives
                    // "^x/eth-1/", which matches "x/eth-1/c" but not "x/eth-10/c".
                    andFilter.AddChild(new WcardFilter {Class = "adaptorConnectorInfo", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/"});
                }
                
                # region All.Filter
                if (genArg.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed against the adaptorConnectorInfo class and
                    // added as a single child of the AND filter.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(genArg.Filter, "adaptorConnectorInfo");
                    // The flag passed to FixFilter is true only for BLADE model handles. The cast
                    // throws InvalidCastException if hUcs is not a ZalveroHandle.
                    CmdletUtils.FixFilter (filter, "adaptorConnectorInfo", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(filter);
                }
                # endregion
                // An AND filter with two or more criteria goes through
                // HandleFilterMaxComponentLimit before joining the OR filter. A single criterion
                // is added unwrapped, and zero criteria add nothing. As a result, an args object
                // with no criteria contributes no branch, and the results come only from the other
                // args objects' branches.
                if (andFilter.GetChildCount() > 1) orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                else
                {
                    if (andFilter.GetChildCount() == 1)
                    {
                        foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                        {
                            orFilter.AddChild(af);
                        }
                    }
                }                
                # endregion
            }
            // Stays null when no args object produced any criterion, and null is then passed
            // unchanged to ConfigResolveClass.
            FilterFilter filterFilter = null;
            // Mirrors the AND step: several branches go through HandleFilterMaxComponentLimit as
            // one OR, while a single branch is moved into the FilterFilter directly without the OR
            // wrapper.
            if(orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else
            {
                if (orFilter.GetChildCount() == 1)
                {                    
                    filterFilter = new FilterFilter();
                    foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                    {
                        filterFilter.AddChild(af);
                    }
                }
            }
            // Hierarchy is read from the first args object only, so later args objects cannot
            // change it. An empty cmdletArgs array would throw IndexOutOfRangeException here.
            GetZalveroAdaptorConnectorInfoArgs firstArgs = cmdletArgs[0] as GetZalveroAdaptorConnectorInfoArgs;
            // One request covers all args objects. DumpXml is taken from the control block, not
            // from the parameters.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "adaptorConnectorInfo", filterFilter, firstArgs.IsBound(GetZalveroAdaptorConnectorInfoArgs.ARGS_PARAM_HIERARCHY)?"true":"false",cb.DumpXml);
            // The reply is handled as AdaptorConnectorInfo, which matches the first type declared
            // in OutputType.
            CmdletUtils.HandleConfigResolveClass<AdaptorConnectorInfo>(task, hUcs, configResolveClass, cb);
        }
        
        /// <summary>
        /// Argument definition for Get-ZalveroAdaptorConnectorInfo using AdaptorExtEthIf
        /// </summary>
        protected class GetZalveroAdaptorConnectorInfoArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values used in the cmdlet attributes,
            /// because GetCmdletArgs copies this.ParameterSetName verbatim.
            /// </summary>
            public const string ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF = "AdaptorExtEthIf";
            public const string ARGS_PARAM_SET_ALL = "All";
            
            # region AdaptorExtEthIf
            /// <summary>
            /// Each parameter has a distinct power-of-two bit so that several flags can share the
            /// one ulong mask without overlapping. A new parameter would take the next free bit,
            /// 2048.
            /// </summary>
            public const ulong ARGS_PARAM_ADAPTOR_EXT_ETH_IF = 1;
            # endregion
            
            # region Dn
            public const ulong ARGS_PARAM_DN = 2;
            # endregion
            
            # region PartNumber
            public const ulong ARGS_PARAM_PART_NUMBER = 4;
            # endregion
            
            # region PartRevision
            public const ulong ARGS_PARAM_PART_REVISION = 8;
            # endregion
            
            # region Present
            public const ulong ARGS_PARAM_PRESENT = 16;
            # endregion
            
            # region Supported
            public const ulong ARGS_PARAM_SUPPORTED = 32;
            # endregion
            
            # region Type
            public const ulong ARGS_PARAM_TYPE = 64;
            # endregion
            
            # region Vendor
            public const ulong ARGS_PARAM_VENDOR = 128;
            # endregion
            
            # region Hierarchy
            public const ulong ARGS_PARAM_HIERARCHY = 256;
            # endregion
            
            # region Filter
            public const ulong ARGS_PARAM_FILTER = 512;
            # endregion
            # region XtraProperty
            /// <summary>
            /// The highest bit in use. Hierarchy (256) affects only the request flag, while the
            /// other bits each gate one filter step in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024;
            # endregion
            
            
            # region AdaptorExtEthIf
            /// <summary>
            /// Gets or sets the parent AdaptorExtEthIf object.
            /// </summary>
            public AdaptorExtEthIf AdaptorExtEthIf { get; set; }
            # endregion
            
            # region Dn
            /// <summary>
            /// Gets or sets the value of Dn
            /// </summary>
            public string Dn { get; set; }
            # endregion
            
            # region PartNumber
            /// <summary>
            /// Gets or sets the value of PartNumber
            /// </summary>
            public string PartNumber { get; set; }
            # endregion
            
            # region PartRevision
            /// <summary>
            /// Gets or sets the value of PartRevision
            /// </summary>
            public string PartRevision { get; set; }
            # endregion
            
            # region Present
            /// <summary>
            /// Gets or sets the value of Present
            /// </summary>
            public string Present { get; set; }
            # endregion
            
            # region Supported
            /// <summary>
            /// Gets or sets the value of Supported
            /// </summary>
            public string Supported { get; set; }
            # endregion
            
            # region Type
            /// <summary>
            /// Gets or sets the value of Type
            /// </summary>
            public string Type { get; set; }
            # endregion
            
            # region Vendor
            /// <summary>
            /// Gets or sets the value of Vendor
            /// </summary>
            public string Vendor { get; set; }
            # endregion
            
            # region Hierarchy
            /// <summary>
            /// Gets or sets if hiarachy flag is set
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            # endregion
            
            # region Filter
            /// <summary>
            /// Gets or sets filter string
            /// </summary>
            public string Filter { get; set; }
            # endregion
            # region XtraProperty
            /// <summary>
            /// Holds the same Hashtable instance the cmdlet received. ProcessUcsTask reads it only
            /// when the XtraProperty bit (1024) is set in BoundParameters.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
            # endregion
        }
    }
}
