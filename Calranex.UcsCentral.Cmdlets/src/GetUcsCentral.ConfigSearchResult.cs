/*
 * Implements a PowerShell Get cmdlet that queries the configSearchResult class on a UCS Central
 * handle. It offers one optional equality parameter per searchable property, plus free-form Filter
 * and XtraProperty terms. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralConfigSearchResultArgs object and sets that parameter's bit in BoundParameters.
 * ProcessUcs sends every args object to ProcessUcsTask. That method builds an AND per args set
 * from the set bits, ORs the sets, wraps the result in a FilterFilter and issues one
 * ConfigResolveClass request. The request goes to CmdletUtils.HandleConfigResolveClass typed to
 * ConfigSearchResult, and Hierarchy only selects the request's hierarchy text.
 */
using System;
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets the search result of objects in PowerTool. 
    /// </summary>
    [Cmdlet("Get", "UcsCentralConfigSearchResult", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigSearchResult), typeof(ManagedObject))]
    public class GetUcsCentralConfigSearchResult : UcsCentralConnCmdlet
    {
        #region New-Event
        /// <summary>
        /// Verb and noun strings, holding the same values as the Cmdlet attribute on this class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigSearchResult";
        #endregion


        #region Parameter and Field

        /// <summary>
        /// Backing fields for the parameters below. A value reaches a filter only through
        /// GetCmdletArgs, and only when its parameter was bound.
        /// </summary>
        private string convertedDn;       
        /// <summary>
        /// A uint, so its default 0 cannot be told apart from an explicit 0 by value. Only the
        /// DOMAIN_ID bit tells ProcessUcsTask whether to add the domainId term.
        /// </summary>
        private uint domainId;             
        private string descr;        
        private string dn;        
        private string domainGroup;        
        private string domainName;        
        /// <summary>
        /// Stored as text, not as a bool. Whatever string is bound here is copied to the args
        /// object and later used as the isRenameable filter value.
        /// </summary>
        private string isRenameable;        
        private string name;        
        private string objectType;        
        private string parentOrgType;        
        private string policyDn;        
        private string policyOwner;        
        /// <summary>
        /// Bound-or-not is what matters for this switch. The request's hierarchy text comes from
        /// the HIERARCHY bit of the first args set.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        /// <summary>
        /// Name/value pairs that each become an extra equality term against configSearchResult when
        /// their key is non-empty.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// <para>Specifies the location of the configuration object in the object tree. In a Management Information Tree (MIT), every object has a distinguished name (DN) that describes the object and locates its place in the tree. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 1, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{1,510}</c></para>
        /// </summary>
        [ValidateLength(1, 510)]
        [Parameter(Position = 1)]
        public string ConvertedDn
        {
            get
            {
                return convertedDn;
            }
            // Position 1 lets this be given as the first unnamed argument. ValidateLength(1, 510)
            // rejects an empty string, unlike Dn and the other string parameters here, which allow
            // length 0.
            set
            {
                convertedDn = value;
            }
        }

        /// <summary>
        /// Position 2 binds the second unnamed argument. For example,
        /// 'Get-UcsCentralConfigSearchResult sample 3' gives ConvertedDn 'sample' and DomainId 3.
        /// Being a uint, negative numbers and values above 4294967295 fail PowerShell's conversion
        /// during binding.
        /// </summary>
        [Parameter(Position = 2)]
        public uint DomainId
        {
            get
            {
                return domainId;
            }
            // There is no ValidateRange, so any uint including 0 is accepted. Once bound, even 0
            // produces a domainId term.
            set
            {
                domainId = value;
            }
        }

        /// <summary>
        /// <para>The user-defined description for the item. If your description includes spaces, you must enclose this description in quotation marks (&amp;quot;&amp;quot;).    &amp;#10; &amp;#10;Caution&amp;#10;&amp;#10;Enter up to 510 characters. You can use any characters or spaces except ` (accent mark), \ (backslash), ^ (carat), &amp;quot; (double quote), = (equal sign), &amp;gt; (greater than), &amp;lt; (less than), or ' (single quote) </para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string Descr
        {
            get
            {
                return descr;
            }
            // Only the length, 0 to 510, is enforced by an attribute. The character rules in the
            // doc text have no ValidatePattern behind them, so the bound string reaches the descr
            // term unchanged.
            set
            {
                descr = value;
            }
        }

        /// <summary>
        /// <para>Specifies the DN of the object. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 256, Pattern: <c>[\\\-\.\:_a-zA-Z0-9]{0,256}</c></para>
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get
            {
                return dn;
            }
            // Capped at 256 characters by ValidateLength, while ConvertedDn, PolicyDn and the
            // remaining string parameters allow up to 510.
            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string DomainGroup
        {
            get
            {
                return domainGroup;
            }
            // Sent verbatim as the domainGroup value. An empty string is allowed and, once bound,
            // produces a term with an empty value.
            set
            {
                domainGroup = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string DomainName
        {
            get
            {
                return domainName;
            }
            // Sent verbatim as the domainName value. Length 0 to 510 is the only check applied.
            set
            {
                domainName = value;
            }
        }

        /// <summary>
        /// <para>Specifies if the object can be renamed. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [false|no|true|yes]</para>
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet("false","no","true","yes", IgnoreCase=false)]
        [Parameter]
        public string IsRenameable
        {
            get
            {
                return isRenameable;
            }
            // ValidateSet with IgnoreCase=false admits exactly 'false', 'no', 'true' or 'yes' in
            // lower case, so 'True' fails binding. The stored text is what GetCmdletArgs copies.
            set
            {
                isRenameable = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string Name
        {
            get
            {
                return name;
            }
            // Matched by equality against the name property. Any text up to 510 characters is
            // accepted.
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string ObjectType
        {
            get
            {
                return objectType;
            }
            // Unlike the ObjectType parameter of Get-UcsCentralConfigSearchOptions, this one has
            // no ValidateSet. Any string up to 510 characters is accepted and sent as the
            // objectType value.
            set
            {
                objectType = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [DomainOrg|OrgOrg|Unspecified]</para>
        /// </summary>
        [ValidateSet("DomainOrg","OrgOrg","Unspecified", IgnoreCase=false)]
        [Parameter]
        public string ParentOrgType
        {
            get
            {
                return parentOrgType;
            }
            // The allowed values are capitalised ('DomainOrg', 'OrgOrg', 'Unspecified') and
            // matching is case-sensitive, so 'orgOrg' fails validation.
            set
            {
                parentOrgType = value;
            }
        }

        /// <summary>
        /// <para>For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 510, Pattern: <c>[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_a-zA-Z0-9\{\}~]{0,510}</c></para>
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string PolicyDn
        {
            get
            {
                return policyDn;
            }
            // Up to 510 characters, sent as the policyDn equality value without further checks.
            set
            {
                policyDn = value;
            }
        }

        /// <summary>
        /// <para>Specifies the types of policy owner. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [local|pending-policy|policy|unspecified]</para>
        /// </summary>
        [ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase=false)]
        [Parameter]
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            // Same four case-sensitive values as the PolicyOwner parameter of
            // Get-UcsCentralConfigSearchOptions. 'pending-policy' keeps its hyphen in the filter
            // value.
            set
            {
                policyOwner = value;
            }
        }

        /// <summary>
        /// <para>When set to true, performs a walk of all the managed objects in the system.If set to false, gets the properties for the specific managed object that you queried.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }
            // Setting or clearing the switch changes only what is stored. ProcessUcsTask looks at
            // whether the parameter was bound.
            set
            {
                hierarchy = value;
            }
        }

        /// <summary>
        /// <para>Specifies the filter expression.</para>
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return filter;
            }
            // Expression text that ProcessUcsTask converts for configSearchResult and places
            // inside the same AND as the equality terms.
            set
            {
                filter = value;
            }
        }

        /// <summary>
        /// <para>To add Ad-Hoc properties to the cmdlet object.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }
            // Keys are cast to string when enumerated in ProcessUcsTask, so a non-string key
            // throws InvalidCastException there. Null values become empty strings.
            set
            {
                xtraProperty = value;
            }
        }
        #endregion
        #region Cmdlet Overrides
        
        /// <summary>
        /// Retrieve the proper UcsCmdletArgs based on the passed-in Ucs Handle.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <returns></returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
          // A new args object per call, so its captured values stay with it even if the cmdlet's
          // fields are later reassigned.
          GetUcsCentralConfigSearchResultArgs cmdletArgs = new GetUcsCentralConfigSearchResultArgs();
          cmdletArgs.ParameterSetName = ParameterSetName;
    
          //
          // Set the arg fields to a combo of both the parameter values and any preference properties.
          //
          if (IsBound("ConvertedDn"))
          {
            // Value and bit are set together. ProcessUcsTask tests only the bit, so both halves
            // are needed for a parameter to produce a term.
            cmdletArgs.ConvertedDn = convertedDn;
            // Bits combine with |=. For example, binding ConvertedDn (1), Name (128) and
            // PolicyOwner (2048) leaves BoundParameters at 2177, and each term is recovered by its
            // own bit.
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_CONVERTED_DN;
          }
          if (IsBound("DomainId"))
          {
            // Copied only when bound, so an unbound DomainId, which reads 0, never becomes a term,
            // while an explicit -DomainId 0 does.
            cmdletArgs.DomainId = domainId;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_ID;
          }
          if (IsBound("Descr"))
          {
            cmdletArgs.Descr = descr;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DESCR;
          }
          if (IsBound("Dn"))
          {
            cmdletArgs.Dn = dn;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DN;
          }
          if (IsBound("DomainGroup"))
          {
            cmdletArgs.DomainGroup = domainGroup;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_GROUP;
          }
          if (IsBound("DomainName"))
          {
            cmdletArgs.DomainName = domainName;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_NAME;
          }
          if (IsBound("IsRenameable"))
          {
            cmdletArgs.IsRenameable = isRenameable;
            // The IsRenameable text is copied exactly as the setter stored it.
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_IS_RENAMEABLE;
          }
          if (IsBound("Name"))
          {
            cmdletArgs.Name = name;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_NAME;
          }
          if (IsBound("ObjectType"))
          {
            cmdletArgs.ObjectType = objectType;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_OBJECT_TYPE;
          }
          if (IsBound("ParentOrgType"))
          {
            cmdletArgs.ParentOrgType = parentOrgType;
            // ParentOrgType keeps its capitalised form through the copy and into the filter value.
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_PARENT_ORG_TYPE;
          }
          if (IsBound("PolicyDn"))
          {
            cmdletArgs.PolicyDn = policyDn;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_POLICY_DN;
          }
          if (IsBound("PolicyOwner"))
          {
            cmdletArgs.PolicyOwner = policyOwner;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_POLICY_OWNER;
          }
          if (IsBound("Hierarchy"))
          {
            // The switch value is copied, but it is the ARGS_PARAM_HIERARCHY bit that later
            // decides the request's hierarchy text.
            cmdletArgs.Hierarchy = hierarchy;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_HIERARCHY;
          }
          if (IsBound("Filter"))
          {
            cmdletArgs.Filter = filter;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_FILTER;
          }
          if (IsBound("XtraProperty"))
          {
            // Stores the reference to the caller's Hashtable, not a copy of its entries.
            cmdletArgs.XtraProperty = xtraProperty;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_XTRA_PROPERTY;
          }

            // Every unbound property keeps its default value and its bit stays clear, so
            // ProcessUcsTask skips it.
            return cmdletArgs;
        }

        /// <summary>
        /// If there are no handles explicitly passed-in, deduct which ones should be used.
        /// </summary>
        /// <returns></returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns null on every call; no handle array is computed here.
            return null;
        }

        /// <summary>
        /// Performs a check against the CmdletBase to see if it's a async cmdlet.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <returns></returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Reports every call as sync, regardless of the handle or arguments passed in.
            return UcsTaskType.sync;
        }

        /// <summary>
        /// will query the information for each input cmdlet separately after that combine all the information in 
        /// a dataset, that will be return as output.
        /// Output should be instance of Task.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override void ProcessUcs(
            UcsTask task,
            BaseHandle hUcs,
	        params UcsCmdletArgs[] cmdletArgs)
        {
            // Hands the whole cmdletArgs array to the static task, so several argument sets share
            // one request. The instance's cb is passed through with them.
            ProcessUcsTask(
                task,
                hUcs,
                cmdletArgs,
                cb);
        }

        #endregion
        #region Task Methods
        /// <summary>
        /// Cmdlet task
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
        protected static void ProcessUcsTask(UcsTask task,
    		BaseHandle hUcs,
	    	UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Each args set adds at most one child to this OR filter: its AND, or its single term.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                // Each element must be a GetUcsCentralConfigSearchResultArgs. For any other type,
                // 'as' returns null and the following IsBound call throws NullReferenceException.
                GetUcsCentralConfigSearchResultArgs cArgs = arg as GetUcsCentralConfigSearchResultArgs;
                // Terms of one args set collect under this AND in check order: convertedDn, descr,
                // dn, domainGroup, domainId, domainName, isRenameable, name, objectType,
                // parentOrgType, policyDn, policyOwner, XtraProperty entries, then Filter.
                AndFilter aFilter = new AndFilter();
                                                                                                                          if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_CONVERTED_DN))
                                                                                                                          {
                                                                                                                              // ConvertedDn becomes an equality test on the
                                                                                                                              // convertedDn property of configSearchResult.
                                                                                                                              aFilter.AddChild(new EqFilter()
                                                                                                                              {
                                                                                                                                  Class = "configSearchResult",
                                                                                                                                  Property = "convertedDn",
                                                                                                                                  Value = cArgs.ConvertedDn.ToString()
                                                                                                                              });
                                                                                                                          }
                                                                            // Checked after convertedDn even though DOMAIN_ID
                                                                            // holds the lower bit (2). Only the child order
                                                                            // inside the AND follows the order of these checks,
                                                                            // not the bit values.
                                                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DESCR))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "descr",
                                                    Value = cArgs.Descr.ToString()
                                                });
                                            }
                                            // Dn is tested against the dn property, separately
                                            // from convertedDn. Binding both adds two terms that
                                            // must both hold within this args set.
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DN))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "dn",
                                                    Value = cArgs.Dn.ToString()
                                                });
                                            }
                                            // DomainGroup becomes an equality term on domainGroup,
                                            // using the bound text as is.
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_GROUP))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "domainGroup",
                                                    Value = cArgs.DomainGroup.ToString()
                                                });
                                            }
                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_ID))
                                          {
                                            // uint.ToString() gives plain decimal digits, so
                                            // DomainId 42 becomes the value '42' for the domainId
                                            // term.
                                            aFilter.AddChild(new EqFilter()
                                            {
                                                Class = "configSearchResult",
                                                Property = "domainId",
                                                Value = cArgs.DomainId.ToString()
                                            });
                                          }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_DOMAIN_NAME))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "domainName",
                                                    Value = cArgs.DomainName.ToString()
                                                });
                                            }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_IS_RENAMEABLE))
                                            {
                                                // The stored text, for example 'yes', is sent as is
                                                // as the isRenameable value.
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "isRenameable",
                                                    Value = cArgs.IsRenameable.ToString()
                                                });
                                            }
                                            // Name becomes an equality term on the name property
                                            // of configSearchResult.
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_NAME))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "name",
                                                    Value = cArgs.Name.ToString()
                                                });
                                            }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_OBJECT_TYPE))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "objectType",
                                                    Value = cArgs.ObjectType.ToString()
                                                });
                                            }
                                            // ParentOrgType is sent with its capitalisation
                                            // intact, for example 'DomainOrg'.
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_PARENT_ORG_TYPE))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "parentOrgType",
                                                    Value = cArgs.ParentOrgType.ToString()
                                                });
                                            }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_POLICY_DN))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "policyDn",
                                                    Value = cArgs.PolicyDn.ToString()
                                                });
                                            }
                                            // PolicyOwner is the last named-parameter term added
                                            // before the free-form XtraProperty and Filter terms.
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_POLICY_OWNER))
                                            {
                                                aFilter.AddChild(new EqFilter()
                                                {
                                                    Class = "configSearchResult",
                                                    Property = "policyOwner",
                                                    Value = cArgs.PolicyOwner.ToString()
                                                });
                                            }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_XTRA_PROPERTY))
                                            {
                                                // Each non-empty key adds a term whose property name
                                                // is the key after CmdletUtils.FirstCharLower. Its
                                                // value is the entry's text, or '' for a null entry.
                                                foreach (string key in cArgs.XtraProperty.Keys)
                                                {
                                                    // A Hashtable cannot hold a null key, so this check
                                                    // in practice skips only '' keys.
                                                    if (!string.IsNullOrEmpty(key))
                                                    {
                                                        aFilter.AddChild(new EqFilter()
                                                        {
                                                            Class = "configSearchResult",
                                                            Property = CmdletUtils.FirstCharLower(key),
                                                            Value = (cArgs.XtraProperty[key] == null) ? "" : cArgs.XtraProperty[key].ToString()
                                                        });
                                                    }
                                                }
                                            }
                                            if (cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_FILTER))
                                            {
                                                // Parsed into a filter tree for configSearchResult
                                                // and adjusted by CmdletUtils.FixFilter. The whole
                                                // tree then becomes one child of the AND.
                                                AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(cArgs.Filter, "configSearchResult");
                                                CmdletUtils.FixFilter(filter, "configSearchResult");
                                                aFilter.AddChild(filter);
                                            }
                


                // Two or more terms pass through CmdletUtils.HandleFilterMaxComponentLimit with
                // the handle before joining the OR. A single term is added directly. No terms, for
                // example only Hierarchy bound, adds no branch for this args set.
                if (aFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, aFilter));
                }
                else if (aFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter lF in aFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(lF);
                    }
                }
            }
                                                                                              {
                                                                                                  // The OR collapses the same way: several branches
                                                                                                  // are limited and wrapped in a FilterFilter, one
                                                                                                  // branch is wrapped directly, and none leaves filter
                                                                                                  // null for ConfigResolveClass. Example: set A with
                                                                                                  // Name and PolicyOwner plus set B with Dn give
                                                                                                  // FilterFilter(OR(AND(name, policyOwner), eq dn)),
                                                                                                  // with the AND as returned by the limit helper.
                                                                                                  FilterFilter filter = null;
                                                                                                  if (orFilter.GetChildCount() > 1)
                                                                                                  {
                                                                                                      filter = new FilterFilter();
                                                                                                      filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                                                                                                  }
                                                                                                  else if (orFilter.GetChildCount() == 1)
                                                                                                  {
                                                                                                      filter = new FilterFilter();
                                                                                                      foreach (AbstractFilter Filter in orFilter.GetChild<AbstractFilter>())
                                                                                                      {
                                                                                                          filter.AddChild(Filter);
                                                                                                      }
                                                                                                  }
                                                                                                  // The first args set alone supplies the hierarchy
                                                                                                  // choice for the shared request. An empty cmdletArgs
                                                                                                  // makes this index throw IndexOutOfRangeException.
                                                                                                  GetUcsCentralConfigSearchResultArgs cArgs =
                                                                                                      cmdletArgs[0] as GetUcsCentralConfigSearchResultArgs;
                            
                                                                                                  // The hierarchy argument is 'true' when the first
                                                                                                  // args set has Hierarchy bound and 'false'
                                                                                                  // otherwise. cb.DumpXml is passed along unchanged.
                                                                                                  ConfigResolveClass configResolveClass =
                                                                                                      MethodFactory.ConfigResolveClass(
                                                                                                          hUcs,
                                                                                                          "configSearchResult",
                                                                                                          filter,
                                                                                                          cArgs.IsBound(GetUcsCentralConfigSearchResultArgs.ARGS_PARAM_HIERARCHY)
                                                                                                              ? "true"
                                                                                                              : "false",
                                                                                                          cb.DumpXml);
                                                                                                  // The request goes to
                                                                                                  // CmdletUtils.HandleConfigResolveClass with the
                                                                                                  // task, the handle and cb, typed as
                                                                                                  // ConfigSearchResult, which matches the first type
                                                                                                  // in OutputType.
                                                                                                  CmdletUtils.HandleConfigResolveClass<ConfigSearchResult>(task, hUcs, configResolveClass, cb);
                                                                                              }

        }
        #endregion
        #region UcsCmdletArg Class
        /// <summary>
        /// Wrapper class that models the arguments passed via shell.
        /// This is used to factory each "task" in an IMcsCallbackRunnable, which is ultimately passed to the Threading mechanism.
        /// </summary>
        protected class GetUcsCentralConfigSearchResultArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Class that models Cmdlet Parameters to be passed as values instead of by reference.
            /// This is used to factory each "task" in an IMcsCallbackRunnable, which is ultimately passed to the Threading mechanism
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Fifteen flags, 1 through 16384 (2^0 to 2^14), one per parameter, in declaration
            /// order. A new parameter would take the next unused bit, 32768.
            /// </summary>
            public const ulong ARGS_PARAM_CONVERTED_DN = 1UL;            
            public const ulong ARGS_PARAM_DOMAIN_ID = 2UL;                        
            public const ulong ARGS_PARAM_DESCR = 4UL;            
            public const ulong ARGS_PARAM_DN = 8UL;            
            public const ulong ARGS_PARAM_DOMAIN_GROUP = 16UL;            
            public const ulong ARGS_PARAM_DOMAIN_NAME = 32UL;            
            public const ulong ARGS_PARAM_IS_RENAMEABLE = 64UL;            
            public const ulong ARGS_PARAM_NAME = 128UL;            
            public const ulong ARGS_PARAM_OBJECT_TYPE = 256UL;            
            public const ulong ARGS_PARAM_PARENT_ORG_TYPE = 512UL;            
            public const ulong ARGS_PARAM_POLICY_DN = 1024UL;            
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;            
            public const ulong ARGS_PARAM_HIERARCHY = 4096UL;            
            public const ulong ARGS_PARAM_FILTER = 8192UL;            
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16384UL;
        
            /// <summary>
            /// Properties start at their default values until GetCmdletArgs assigns the bound ones.
            /// </summary>
            public GetUcsCentralConfigSearchResultArgs()
            {
            }

                                                                                                                      /// <summary>
                                                                                                                      /// Plain auto-properties with no validation
                                                                                                                      /// attributes; validation happens on the cmdlet
                                                                                                                      /// parameters before the copy.
                                                                                                                      /// </summary>
                                                                                                                      public string ConvertedDn
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                        /// <summary>
                                                                        /// A value type, so an unset DomainId reads 0. The
                                                                        /// DOMAIN_ID bit, not this value, records whether it
                                                                        /// was supplied.
                                                                        /// </summary>
                                                                        public uint DomainId 
                                                                        {                                                               
                                                                            get; set;
                                                                        }
                                                                                                                                                                                        public string Descr
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string Dn
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string DomainGroup
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string DomainName
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        /// <summary>
                                                                                                                                                                                        /// Holds the validated text copied from the cmdlet,
                                                                                                                                                                                        /// for example 'no'.
                                                                                                                                                                                        /// </summary>
                                                                                                                                                                                        public string IsRenameable
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string Name
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string ObjectType
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string ParentOrgType
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string PolicyDn
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string PolicyOwner
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        /// <summary>
                                                                                                                                                                                        /// Set by GetCmdletArgs, but ProcessUcsTask reads the
                                                                                                                                                                                        /// ARGS_PARAM_HIERARCHY bit rather than this value.
                                                                                                                                                                                        /// </summary>
                                                                                                                                                                                        public SwitchParameter Hierarchy
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string Filter
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        /// <summary>
                                                                                                                                                                                        /// Holds the caller's Hashtable reference, so its
                                                                                                                                                                                        /// entries are read when ProcessUcsTask runs.
                                                                                                                                                                                        /// </summary>
                                                                                                                                                                                        public Hashtable XtraProperty
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
        }
        #endregion
    }
}
