/*
 * Implements a PowerShell Get cmdlet that reads aaaLdapEp objects from UCS Central through a
 * single configResolveClass query. PowerShell binds parameters into the private fields, and
 * GetCmdletArgs copies each bound one into a GetUcsCentralLdapGlobalConfigArgs object, setting a
 * matching bit in BoundParameters. DeductUcsHandle picks a connection handle from whichever parent
 * object was supplied. ProcessUcs forwards to the static ProcessUcsTask. For each args object, it
 * ANDs exact-match filters, a dn prefix for the parent, and any user filter, then ORs those
 * branches across all args objects. The combined filter goes out in one request, and the result is
 * handed to CmdletUtils.HandleConfigResolveClass.
 */
#region Header

using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    ///     <para type="synopsis">
    ///         Gets properties of all or selected LDAP Provider Configuration managed objects (MO) in
    ///         UCS Central
    ///     </para>
    ///     <para type="description">
    ///         The Get-UcsCentralLdapGlobalConfig cmdlet gets properties of all or selected LDAP Provider Configuration
    ///         properties.
    ///     </para>
    /// </summary>
    ///     <param name="Attribute">
    ///          Specifies the attribute.
    ///     </param>
    ///     <param name="Basedn">
    ///          Specifies the base DN (distinguished name).
    ///     </param>
    ///     <param name="Descr">
    ///          Specifies the description of the MO. The description can be up to 256 characters.
    ///     </param>
    ///     <param name="Dn">
    ///          Specifies the distinguished name.
    ///     </param>
    ///     <param name="FilterValue">
    ///          Specifies a filter that the server uses to search.
    ///     </param>
    ///     <param name="Hierarchy">
    ///         Specifies that the cmdlet applies to all the lower-level MOs.
    ///     </param>
    ///     <param name="LimitScope">
    ///          Specifies that only the immediate child MOs of the parent are queried.
    ///     </param>
    ///     <param name="Name">
    ///          Specifies the name of the provider profile.
    ///          The name can be between 0 and 16 alphanumeric characters. You cannot use spaces
    ///          or any special characters other than - (hyphen), . (period), : (colon),
    ///          and _ (underscore).
    ///     </param>
    ///     <param name="OrgDomainGroup">
    ///          Specifies org-domain-group managed object(MO).
    ///     </param>
    ///     <param name="PolicyDeviceProfile">
    ///          Specifies policy-device-profile managed object(MO).
    ///     </param>
    ///     <param name="PolicyLevel">
    ///          Specifies the policy level.
    ///     </param>
    ///     <param name="PolicyOwner">
    ///         Specifies owner of the policy.
    ///         <br />Valid values are:
    ///         <br />local
    ///         <br />pending-policy
    ///         <br />policy
    ///         <br />unspecified
    ///         <br />
    ///     </param>
    ///     <param name="Retries">
    ///          Specifies the retry count.
    ///     </param>
    ///     <param name="Timeout">
    ///          Specifies the timeout period
    ///     </param>
    ///     <param name="TopSystem">
    ///         Specifies the top-level system managed object (MO).
    ///     </param>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralLdapGlobalConfig", DefaultParameterSetName = "All")]
    [OutputType(typeof(Calranex.Ucs.Core.ManagedObject))]
    [OutputType(typeof(AaaLdapEp))]
    public class GetUcsCentralLdapGlobalConfig : UcsCentralConnCmdlet
    {
        #region GetUcsCentralLdapGlobalConfig members

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralLdapGlobalConfig";

        /// <summary>
        /// Backing fields for the cmdlet parameters, written by PowerShell parameter binding; an
        /// unbound parameter keeps its default (null, 0 or an unset switch), which is why every
        /// later step checks IsBound rather than the value.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;
        private PolicyDeviceProfile policyDeviceProfile;
        private TopSystem topSystem;
        private SwitchParameter limitScope;
        private string attribute;
        private string basedn;
        private string descr;
        private string dn;
        private string filterValue;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private uint retries;
        private uint timeout;
        private SwitchParameter hierarchy;
        /// <summary>
        /// Holds the free-form filter expression from the Filter parameter, distinct from
        /// filterValue, which is matched against the object's own filter property.
        /// </summary>
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Always reports ucsTaskTypeUCS regardless of the handle or arguments passed in.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsTaskTypeUCS;
        }

        /// <summary>
        /// Static so it depends only on its arguments; everything it needs travels in the args
        /// objects built by GetCmdletArgs. A bad value in any args object fails the whole query,
        /// because all args objects are merged into one server request.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            // Collects one branch per args object; an args object that contributes no criteria
            // adds nothing, and if no branch is added the final filter stays null.
            OrFilter orFilter = new OrFilter();
            foreach (Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
            {
                // Each element is expected to be the args type built by GetCmdletArgs, since every
                // later step reads its properties.
                GetUcsCentralLdapGlobalConfigArgs prov = args as GetUcsCentralLdapGlobalConfigArgs;
                string parentDn = null;
                // The parameter set chooses which parent object supplies the dn prefix; the All
                // set matches no case, so parentDn stays null and no dn scoping is added.
                switch (prov.ParameterSetName)
                {
                    case GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP :
                        parentDn = prov.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE :
                        parentDn = prov.PolicyDeviceProfile.Dn;
                        break;
                    case GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_TOP_SYSTEM :
                        parentDn = prov.TopSystem.Dn;
                        break;
                }
                AndFilter andFilter = new AndFilter();
                
                // Each bound scalar parameter adds one exact-match EqFilter on the same-named
                // aaaLdapEp property, and all of them are ANDed, so supplying Name and Retries
                // requires both to match.
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_ATTRIBUTE))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "attribute",
                        Value = prov.Attribute.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_BASEDN))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "basedn",
                        Value = prov.Basedn.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "descr",
                        Value = prov.Descr.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "dn",
                        Value = prov.Dn.ToString(),
                    });
                }
                
                // FilterValue is matched against the server property named filter, which is
                // unrelated to the Filter parameter handled further down.
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_FILTER_VALUE))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "filter",
                        Value = prov.FilterValue.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "name",
                        Value = prov.Name.ToString(),
                    });
                }
                
                // Numeric parameters are sent as decimal text, e.g. PolicyLevel 2 becomes "2";
                // because the bit is tested, an explicit 0 is still filtered on while an unbound
                // one is not.
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "policyLevel",
                        Value = prov.PolicyLevel.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "policyOwner",
                        Value = prov.PolicyOwner.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_RETRIES))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "retries",
                        Value = prov.Retries.ToString(),
                    });
                }
                
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_TIMEOUT))
                {
                    andFilter.AddChild(new EqFilter{
                        Class = "aaaLdapEp",
                        Property = "timeout",
                        Value = prov.Timeout.ToString(),
                    });
                }
                // Each XtraProperty entry becomes another exact match; keys must be strings for
                // the cast, empty or null keys are skipped, each key goes through
                // CmdletUtils.FirstCharLower before use as the property name, and a null value is
                // sent as the empty string.
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (var key in prov.XtraProperty.Keys)
                    {
                        if (String.IsNullOrEmpty((string)key))
                        {
                            continue;
                        }
                        andFilter.AddChild(new EqFilter{
                            Class = "aaaLdapEp",
                            Property = CmdletUtils.FirstCharLower((string)key),
                            Value = prov.XtraProperty[key] == null
                                        ? ""
                                        : prov.XtraProperty[key].ToString(),
                        });
                    }
                }
                // Scopes results under the parent: the dn must start with the escaped parent dn
                // plus a slash. With parent "sys" the pattern is "^sys/", which matches both
                // "sys/x" and "sys/x/y". Regex.Escape makes characters such as "." or "[" in the
                // dn match literally.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter{
                        Class = "aaaLdapEp",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/",
                    });
                    // LimitScope adds a stricter pattern, ANDed with the prefix one. With parent
                    // "sys" it is "^sys/[^/]+$", so "sys/x" still matches but "sys/x/y" does not,
                    // which keeps only direct children.
                    if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter{
                            Class = "aaaLdapEp",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/[^/]+$",
                        });
                    }
                }
                // The user's expression is converted into a filter tree for class aaaLdapEp and
                // passed through FixFilter before it is ANDed with the parameter-derived criteria,
                // so it narrows the result further and never widens it.
                if (prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_FILTER))
                {
                    Calranex.Ucs.Core.AbstractFilter filterByArgs = CmdletUtils.ConvertToAbstractFilter(prov.Filter, "aaaLdapEp");
                    CmdletUtils.FixFilter(filterByArgs, "aaaLdapEp");
                    andFilter.AddChild(filterByArgs);
                }
                // With two or more criteria, the AND node itself is added, after
                // CmdletUtils.HandleFilterMaxComponentLimit has processed it with the handle. With
                // exactly one, that child is added directly without an AND wrapper. With none,
                // this args object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (Calranex.Ucs.Core.AbstractFilter filter in andFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            {
                // The same collapse rule is applied one level up: two or more branches are wrapped
                // as an OR inside the top-level FilterFilter, one branch goes in alone, and zero
                // leaves filter null.
                FilterFilter filter = null;
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (Calranex.Ucs.Core.AbstractFilter tfilter in orFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
                    {
                        filter.AddChild(tfilter);
                    }
                }
                // Hierarchy is taken from the first args object only, so cmdletArgs must hold at
                // least one element, and Hierarchy values in later elements are ignored.
                GetUcsCentralLdapGlobalConfigArgs prov = cmdletArgs[0] as GetUcsCentralLdapGlobalConfigArgs;
                {
                    // One request covers every args object. The hierarchy flag is sent as the text
                    // "true" or "false", and cb.DumpXml is passed through unchanged.
                    ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "aaaLdapEp", filter, prov.IsBound(GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_HIERARCHY)? "true" : "false", cb.DumpXml);
                    // The raw response is converted through the AaaLdapEp type; the task and
                    // control block are passed along so results reach the cmdlet's output.
                    CmdletUtils.HandleConfigResolveClass<AaaLdapEp>(task, hUcs, configResolveClass, cb);
                }
            }
        }

        /// <summary>
        /// Snapshot of the bound parameters that carries values from the cmdlet instance into the
        /// static ProcessUcsTask; BoundParameters records which properties are meaningful.
        /// </summary>
        protected class GetUcsCentralLdapGlobalConfigArgs : UcsCmdletArgs
        {
            #region Param Sets Names

            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes,
            /// because ProcessUcsTask compares them against the copied ParameterSetName to pick the
            /// parent.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";

            #endregion


            #region Params

            /// <summary>
            /// Each flag is a distinct power of two so that GetCmdletArgs can OR them into
            /// BoundParameters without overlap; 17 bits are used, from 1 to 65536, and a new
            /// parameter would take 131072.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1UL;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 2UL;
            public const ulong ARGS_PARAM_TOP_SYSTEM = 4UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 8UL;
            public const ulong ARGS_PARAM_ATTRIBUTE = 16UL;
            public const ulong ARGS_PARAM_BASEDN = 32UL;
            public const ulong ARGS_PARAM_DESCR = 64UL;
            public const ulong ARGS_PARAM_DN = 128UL;
            public const ulong ARGS_PARAM_FILTER_VALUE = 256UL;
            public const ulong ARGS_PARAM_NAME = 512UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;
            public const ulong ARGS_PARAM_RETRIES = 4096UL;
            public const ulong ARGS_PARAM_TIMEOUT = 8192UL;
            public const ulong ARGS_PARAM_HIERARCHY = 16384UL;
            public const ulong ARGS_PARAM_FILTER = 32768UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536UL;

            #endregion

            #region Parameter Properties

            /// <summary>
            /// These properties are read only when their bit is set; an unset property holds its
            /// type default, which the filter builder must not treat as a real value.
            /// </summary>
            public OrgDomainGroup OrgDomainGroup
            { get; set; }

            public PolicyDeviceProfile PolicyDeviceProfile
            { get; set; }

            public TopSystem TopSystem
            { get; set; }

            public SwitchParameter LimitScope
            { get; set; }

            public string Attribute
            { get; set; }

            public string Basedn
            { get; set; }

            public string Descr
            { get; set; }

            public string Dn
            { get; set; }

            public string FilterValue
            { get; set; }

            public string Name
            { get; set; }

            public uint PolicyLevel
            { get; set; }

            public string PolicyOwner
            { get; set; }

            public uint Retries
            { get; set; }

            public uint Timeout
            { get; set; }

            public SwitchParameter Hierarchy
            { get; set; }

            public string Filter
            { get; set; }

            public Hashtable XtraProperty
            { get; set; }

            #endregion Parameter Properties
        }

        #endregion Cmdlet Overrides

        #region Parameter Overrides

        #region ParameterSet OrgDomainGroup

        /// <summary>
        /// Mandatory in its own set and accepted from the pipeline; its Dn becomes the parent
        /// prefix that restricts the dn of the returned objects.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLdapGlobalConfig.GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get
            {
                return this.orgDomainGroup;
            }
            set
            {
                this.orgDomainGroup = value;
            }
        }
        
        #endregion ParameterSet OrgDomainGroup

        #region ParameterSet PolicyDeviceProfile

        /// <summary>
        /// Mandatory in its own set and accepted from the pipeline; its Dn becomes the parent
        /// prefix when this set is chosen.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLdapGlobalConfig.GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE, ValueFromPipeline = true)]
        [OrgParentMoPatternAttribute("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get
            {
                return this.policyDeviceProfile;
            }
            set
            {
                this.policyDeviceProfile = value;
            }
        }
        
        #endregion ParameterSet PolicyDeviceProfile

        #region ParameterSet TopSystem

        /// <summary>
        /// Mandatory in its own set and accepted from the pipeline; its Dn becomes the parent
        /// prefix when this set is chosen.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLdapGlobalConfig.GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_TOP_SYSTEM, ValueFromPipeline = true)]
        [MoPatternAttribute("topSystem", @"[\.]?", "sys")]
        public TopSystem TopSystem
        {
            get
            {
                return this.topSystem;
            }
            set
            {
                this.topSystem = value;
            }
        }
        
        #endregion ParameterSet TopSystem
        
        #region All ParameterSets

        /// <summary>
        /// Declared only for the OrgDomainGroup set, so this cmdlet can narrow to direct children
        /// only under an org domain group, even though ProcessUcsTask would honour the flag for any
        /// parent.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralLdapGlobalConfig.GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {
            get
            {
                return this.limitScope;
            }
            set
            {
                this.limitScope = value;
            }
        }
        
        
        /// <summary>
        /// The validation attributes on this and the following properties run during binding,
        /// before the setter. A 64-character Attribute, for example, is rejected and never reaches
        /// the filter.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 63)]
        public string Attribute
        {
            get
            {
                return this.attribute;
            }
            set
            {
                this.attribute = value;
            }
        }
        

        [Parameter]
        [ValidateLength(0, 255)]
        public string Basedn
        {
            get
            {
                return this.basedn;
            }
            set
            {
                this.basedn = value;
            }
        }
        

        /// <summary>
        /// Accepts up to 256 characters from the listed punctuation, letters and digits, so quotes,
        /// angle brackets, equals signs and backslashes are rejected; the empty string passes and
        /// filters for an empty descr.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
            }
        }
        

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }
        

        [Parameter]
        [ValidateLength(0, 127)]
        public string FilterValue
        {
            get
            {
                return this.filterValue;
            }
            set
            {
                this.filterValue = value;
            }
        }
        

        /// <summary>
        /// An empty string satisfies the {0,16} pattern and is bound, so it adds an exact match on
        /// an empty name rather than leaving Name out.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        

        /// <summary>
        /// No range check, so any uint value is accepted and sent as its decimal text.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
            set
            {
                this.policyLevel = value;
            }
        }
        

        /// <summary>
        /// IgnoreCase is false, so the value must match exactly; "Local" is rejected while "local"
        /// is accepted.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "local" ,
           "pending-policy" ,
           "policy" ,
           "unspecified"
        , IgnoreCase = false)]
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
            }
        }
        

        /// <summary>
        /// Only 0 through 5 bind; 6 is rejected before it can be filtered on.
        /// </summary>
        [Parameter]
        [ValidateRange(0, 5)]
        public uint Retries
        {
            get
            {
                return this.retries;
            }
            set
            {
                this.retries = value;
            }
        }
        

        /// <summary>
        /// The range starts at 1, so 0 is rejected even though uint could hold it.
        /// </summary>
        [Parameter]
        [ValidateRange(1, 60)]
        public uint Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
            }
        }
        

        /// <summary>
        /// The value sent to the server depends only on whether this switch is bound, not on its
        /// value, so -Hierarchy:$false still yields "true".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }
        

        /// <summary>
        /// A free-form expression converted into a filter tree by
        /// CmdletUtils.ConvertToAbstractFilter and ANDed with the other criteria for the aaaLdapEp
        /// class.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Keys name aaaLdapEp properties not covered by dedicated parameters and values are their
        /// expected text; each pair becomes one more exact match.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }
        
        #endregion ParameterSet AllParameterSets

        #endregion Parameter Overrides

        #region Cmdlet Overrides
        /// <summary>
        /// Copies only the parameters PowerShell actually bound and records each one as a bit. The
        /// strings passed to IsBound must equal the property names exactly, or the parameter is
        /// silently dropped. ParameterSetName is copied so ProcessUcsTask can choose the parent dn.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
        {
            GetUcsCentralLdapGlobalConfigArgs arguments = new GetUcsCentralLdapGlobalConfigArgs();
            arguments.ParameterSetName = ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                arguments.OrgDomainGroup = this.orgDomainGroup;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                arguments.PolicyDeviceProfile = this.policyDeviceProfile;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("TopSystem"))
            {
                arguments.TopSystem = this.topSystem;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            
            if (IsBound("LimitScope"))
            {
                arguments.LimitScope = this.limitScope;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            
            
            if (IsBound("Attribute"))
            {
                arguments.Attribute = this.attribute;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_ATTRIBUTE;
            }
            
            
            if (IsBound("Basedn"))
            {
                arguments.Basedn = this.basedn;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_BASEDN;
            }
            
            
            if (IsBound("Descr"))
            {
                arguments.Descr = this.descr;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_DESCR;
            }
            
            
            if (IsBound("Dn"))
            {
                arguments.Dn = this.dn;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_DN;
            }
            
            
            if (IsBound("FilterValue"))
            {
                arguments.FilterValue = this.filterValue;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_FILTER_VALUE;
            }
            
            
            if (IsBound("Name"))
            {
                arguments.Name = this.name;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_NAME;
            }
            
            
            if (IsBound("PolicyLevel"))
            {
                arguments.PolicyLevel = this.policyLevel;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            
            
            if (IsBound("PolicyOwner"))
            {
                arguments.PolicyOwner = this.policyOwner;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_POLICY_OWNER;
            }
            
            
            if (IsBound("Retries"))
            {
                arguments.Retries = this.retries;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_RETRIES;
            }
            
            
            if (IsBound("Timeout"))
            {
                arguments.Timeout = this.timeout;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_TIMEOUT;
            }
            
            
            if (IsBound("Hierarchy"))
            {
                arguments.Hierarchy = this.hierarchy;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_HIERARCHY;
            }
            
            
            if (IsBound("Filter"))
            {
                arguments.Filter = this.filter;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                arguments.XtraProperty = this.xtraProperty;
                arguments.BoundParameters |= GetUcsCentralLdapGlobalConfigArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return arguments;
        }

        /// <summary>
        /// Returns the handle of the first supplied parent object that has one, checked in the
        /// order OrgDomainGroup, PolicyDeviceProfile, TopSystem. Each parent belongs to its own
        /// mandatory parameter set, so at most one is normally set. Null is returned when none
        /// applies, as in the All set.
        /// </summary>
        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
        {
            if (this.orgDomainGroup != null && this.orgDomainGroup.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.orgDomainGroup.GetHandle() };
            }
            if (this.policyDeviceProfile != null && this.policyDeviceProfile.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.policyDeviceProfile.GetHandle() };
            }
            if (this.topSystem != null && this.topSystem.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.topSystem.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static worker, adding the control block cb so its DumpXml setting and
        /// the result handling reach the query.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Cmdlet Overrides
    }
}
#endregion
