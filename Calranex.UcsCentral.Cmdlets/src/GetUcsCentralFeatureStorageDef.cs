/*
 * Retrieves featureStorageDef objects from a UCS Central connection, optionally matching on their
 * properties. GetCmdletArgs builds a GetUcsCentralFeatureStorageDefArgs object and records each
 * bound parameter as a bit in BoundParameters. ProcessUcs passes the argument objects to
 * ProcessUcsTask. That method builds an AND of equality matches per object and an OR across
 * objects. It then issues a single class-resolve request for featureStorageDef, whose results
 * CmdletUtils.HandleConfigResolveClass processes. The flag constants of the nested args class must
 * match between the code that sets the bits and the code that tests them.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// This cmdlet get specified instance(s) of FeatureStorageDef.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFeatureStorageDef", DefaultParameterSetName = "All")]
    [OutputType(typeof(FeatureStorageDef), typeof(ManagedObject))]
    public class GetUcsCentralFeatureStorageDef : UcsCentralConnCmdlet
    {
        #region Cmdlet Parameters
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFeatureStorageDef";
        
        /// <summary>
        /// Positional at 1. The value must be 1 to 64 characters of letters, digits, hyphen, dot,
        /// colon or underscore, so a value that fails this pattern never reaches GetCmdletArgs.
        /// </summary>
        [Parameter(Position = 1, Mandatory = false)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { get; set; }
        
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 510)]
        public string Description { get; set; }
        
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }
        
        /// <summary>
        /// The set is case-sensitive since IgnoreCase is false, so only the exact spellings listed
        /// pass. The accepted string becomes the featureMask match value as is.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateSet(
            "defaultValue",
            "fc_zoning_feature_mask",
            "iscsi_ipv6_feature_mask",
            "none",
            "storage_connection_feature_mask",
            "storage_profile_feature_mask"
        , IgnoreCase = false)]
        public string FeatureMask { get; set; }
        
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 510)]
        public string Version { get; set; }
        
        /// <summary>
        /// ProcessUcsTask never turns this into a match. It only reads the first argument object's
        /// bit to set the hierarchy option of the request.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy { get; set; }
        
        /// <summary>
        /// This text is converted into a filter for featureStorageDef and combined by AND with the
        /// other matches.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Filter { get; set; }
        
        /// <summary>
        /// Each non-empty key adds one equality match on the named property. Keys must be strings
        /// because ProcessUcsTask casts them.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty { get; set; }
        
        #endregion Cmdlet Parameters

        #region Cmdlet Overrides
        
        /// <summary>
        /// Returns cmdlet instance information
        /// </summary>
        /// <param name="hUcs">UcsHandle</param>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFeatureStorageDefArgs obj = new GetUcsCentralFeatureStorageDefArgs();
            // ARGS_PARAM_SET_ALL names the same "All" set that the cmdlet declares as its default.
            obj.ParameterSetName = ParameterSetName;

            // Each bound parameter ORs in its own flag. For example, binding Description and
            // Version gives 2 | 16 = 18, and ProcessUcsTask tests only these bits to decide which
            // matches to build.
            if(IsBound("Name"))
            {
                obj.Name = Name;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_NAME;
            }

            if(IsBound("Description"))
            {
                obj.Description = Description;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_DESCRIPTION;
            }

            if(IsBound("Dn"))
            {
                obj.Dn = Dn;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_DN;
            }

            if(IsBound("FeatureMask"))
            {
                obj.FeatureMask = FeatureMask;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_FEATURE_MASK;
            }

            if(IsBound("Version"))
            {
                obj.Version = Version;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_VERSION;
            }

            // The flag records binding alone, and the request option comes from the flag rather
            // than from the switch's value.
            if(IsBound("Hierarchy"))
            {
                obj.Hierarchy = Hierarchy;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_HIERARCHY;
            }

            if(IsBound("Filter"))
            {
                obj.Filter = Filter;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_FILTER;
            }

            if(IsBound("XtraProperty"))
            {
                obj.XtraProperty = XtraProperty;
                obj.BoundParameters |= GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return obj;
        }

        /// <summary>
        /// Returns no handles
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// ProcessUcs Override
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The inherited cb field is passed on unchanged. ProcessUcsTask uses its DumpXml
            // member when building the request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        /// <summary>
        /// ProcessUcsCheck override
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // not supported.

            return UcsTaskType.UCS_TASK_FAILURE;
        }
        #endregion Cmdlet Overrides
        /// <summary>
        /// ProcessUcs Helper
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each argument object contributes at most one branch, and a stored object satisfying
            // any branch matches.
            OrFilter orF = new OrFilter();

            foreach(GetUcsCentralFeatureStorageDefArgs args in cmdletArgs)
            { 
                // Using Property display.
                AndFilter propFilter = new AndFilter();
                // Matches go into the AND in this fixed order: description, dn, featureMask, name,
                // version, extra properties, then the parsed filter.
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_DESCRIPTION))
                { 
                    propFilter.AddChild(new EqFilter(){
                        Class = "featureStorageDef",
                        Property = "description",
                        Value = args.Description.ToString()});
                }
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_DN))
                { 
                    propFilter.AddChild(new EqFilter(){
                        Class = "featureStorageDef",
                        Property = "dn",
                        Value = args.Dn.ToString()});
                }
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_FEATURE_MASK))
                { 
                    propFilter.AddChild(new EqFilter(){
                        Class = "featureStorageDef",
                        Property = "featureMask",
                        Value = args.FeatureMask.ToString()});
                }
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_NAME))
                { 
                    propFilter.AddChild(new EqFilter(){
                        Class = "featureStorageDef",
                        Property = "name",
                        Value = args.Name.ToString()});
                }
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_VERSION))
                { 
                    propFilter.AddChild(new EqFilter(){
                        Class = "featureStorageDef",
                        Property = "version",
                        Value = args.Version.ToString()});
                }
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_XTRA_PROPERTY))
                { 
                    // Empty or null keys are ignored. The property name is the key after
                    // CmdletUtils.FirstCharLower, and a null value is matched as an empty string.
                    foreach(var key in args.XtraProperty.Keys)
                    {
                        if(!string.IsNullOrEmpty((string)key)) // ignore empty key
                        {
                            propFilter.AddChild(new EqFilter(){
                                Class = "featureStorageDef",
                                Property = CmdletUtils.FirstCharLower((string)key),
                                Value = (args.XtraProperty[key] == null) ? "" : ((object)args.XtraProperty[key]).ToString()});
                        }
                    }
                }
                
                if(args.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_FILTER))
                { 
                    // Parsed for the featureStorageDef class and adjusted by FixFilter. It is then
                    // added to the AND, so it must hold together with any named property matches.
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter, "featureStorageDef");
                    CmdletUtils.FixFilter(af, "featureStorageDef");
                    propFilter.AddChild(af);
                }
                
                // Several matches keep the AND, passed through HandleFilterMaxComponentLimit. A
                // lone match goes into the OR by itself. An object with no matches adds nothing,
                // so it places no branch in the OR.
                if(propFilter.GetChildCount() > 1)
                {
                    orF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, propFilter));
                }
                else if(propFilter.GetChildCount() == 1)
                {
                    foreach(var filt in propFilter.GetChild<AbstractFilter>())
                    {
                        orF.AddChild(filt);
                    }
                }

            }

            // Remains null when the OR is empty, so the request is sent with a null filter. With
            // one branch, that branch sits directly in the FilterFilter. For example, two objects,
            // one with Dn and one with Name and Version, give an OR of EqFilter(dn) and AND(name,
            // version).
            FilterFilter filt2 = null;
            if(orF.GetChildCount() > 1)
            {
                filt2 = new FilterFilter();
                filt2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orF));
            }
            else if(orF.GetChildCount() == 1)
            {
                filt2 = new FilterFilter();
                foreach(var filt in orF.GetChild<AbstractFilter>())
                {
                    filt2.AddChild(filt);
                }
            }
           
            // The hierarchy option comes from the first argument object only, which requires at
            // least one element of this args type. "true" is sent when its Hierarchy bit is set.
            var args2 = cmdletArgs[0] as GetUcsCentralFeatureStorageDefArgs;
            ConfigResolveClass handle = MethodFactory.ConfigResolveClass(
                hUcs, 
                "featureStorageDef",
                filt2,
                (args2.IsBound(GetUcsCentralFeatureStorageDefArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                cb.DumpXml);
            // The task, the request and cb go to HandleConfigResolveClass, which handles the
            // results as FeatureStorageDef.
            CmdletUtils.HandleConfigResolveClass<FeatureStorageDef>(task, hUcs, handle, cb);
        }
        #region helper class

        /// <summary>
        /// GetUcsCentralFeatureStorageDefArgs
        /// </summary>
        protected class GetUcsCentralFeatureStorageDefArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct single bit from bit 0 to bit 7, so the flags can be combined
            /// with OR and tested independently. Reusing a bit would make two parameters
            /// indistinguishable.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = (1UL << 0);
            public const ulong ARGS_PARAM_DESCRIPTION = (1UL << 1);
            public const ulong ARGS_PARAM_DN = (1UL << 2);
            public const ulong ARGS_PARAM_FEATURE_MASK = (1UL << 3);
            public const ulong ARGS_PARAM_VERSION = (1UL << 4);
            public const ulong ARGS_PARAM_HIERARCHY = (1UL << 5);
            public const ulong ARGS_PARAM_FILTER = (1UL << 6);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 7);


            /// <summary>
            /// Name
            /// Severity: N/A
            /// Mutability: ReadOnly
            /// Regex Rules: ^[\-\.:_a-zA-Z0-9]{1,64}$
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Description
            /// Severity: N/A
            /// Mutability: N/A
            /// Regex Rules:  
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// DN
            /// Severity: N/A
            /// Mutability: ReadOnly
            /// Regex Rules:  
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// Feature Mask
            /// Severity: N/A
            /// Mutability: ReadOnly
            /// Regex Rules:  
            /// </summary>
            public string FeatureMask { get; set; }

            /// <summary>
            /// Version
            /// Severity: N/A
            /// Mutability: ReadOnly
            /// Regex Rules:  
            /// </summary>
            public string Version { get; set; }

            /// <summary>
            /// Hierarchy parameter
            /// </summary>
            public SwitchParameter Hierarchy{ get; set; }

            /// <summary>
            /// Filter parameter
            /// </summary>
            public string Filter{ get; set; }

            /// <summary>
            /// XtraProperty parameter
            /// </summary>
            public Hashtable XtraProperty{ get; set; }

        }
        #endregion helper class
    }
}
