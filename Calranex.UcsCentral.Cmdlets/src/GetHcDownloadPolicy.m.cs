/*
 * Implements a PowerShell Get cmdlet that reads hcDownloadPolicy managed objects over a UCS
 * Central connection, filtered by whichever parameters the user supplied. PowerShell binds
 * arguments into the private fields, and GetCmdletArgs copies only the bound ones into a
 * GetUcsCentralHcDownloadPolicyArgs object, setting one bit flag per parameter. ProcessUcsTask
 * turns each args object into an AND of equality filters, plus optional dn wildcards under a piped
 * parent, and ORs those terms together. It wraps the result in a FilterFilter and issues a single
 * ConfigResolveClass query whose response goes to HandleConfigResolveClass. DeductUcsHandle picks
 * the connection from the piped parent object, and the BoundParameters flags must be set before
 * ProcessUcsTask calls IsBound.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUcsCentralHcDownloadPolicy
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralHcDownloadPolicy", DefaultParameterSetName="All")]
    [OutputType(typeof(HcDownloadPolicy), typeof(ManagedObject))]
    public class GetUcsCentralHcDownloadPolicy : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun of the cmdlet name, the same pair given in the Cmdlet attribute on the
        /// class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralHcDownloadPolicy";
        /// <summary>
        /// Backing fields for the parameters below. Only fields whose parameter PowerShell actually
        /// bound are copied onward, so an unset field's default, such as policyLevel 0, never
        /// becomes a filter value.
        /// </summary>
        private HcCatalogSource hcCatalogSource;
        private OrgDomainGroup orgDomainGroup;
        private SwitchParameter limitScope;
        private string type;
        private string descr;
        private string dn;
        private string downloadInterval;
        private string encPassword;
        private string encProxyPwd;
        private string httpProxy;
        private string httpURL;
        private string name;
        private string password;
        private string policyAdminState;
        private uint policyLevel;
        private string policyOwner;
        private string proxyPwd;
        private string proxyPwdSet;
        private string proxyUser;
        private string pwdSet;
        private string username;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        
        /// <summary>
        /// Mandatory pipeline input of the HcCatalogSource parameter set. ProcessUcsTask uses this
        /// object's Dn to restrict results to objects whose dn lies beneath it, and DeductUcsHandle
        /// takes the connection handle from it.
        /// </summary>
        [Parameter(ParameterSetName = "HcCatalogSource", Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("hcCatalogSource", "([^/]+)", "hc-ep/catalog-list/catalog-source-$1")]
        public HcCatalogSource HcCatalogSource
        {
            get
            {
                return hcCatalogSource;
            }
            set
            {
                hcCatalogSource = value;
            }
        }
        
        /// <summary>
        /// Mandatory pipeline input of the OrgDomainGroup parameter set. As with HcCatalogSource,
        /// its Dn becomes a dn prefix restriction and its handle can select the connection.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get
            {
                return orgDomainGroup;
            }
            set
            {
                orgDomainGroup = value;
            }
        }
        
        /// <summary>
        /// Only available in the OrgDomainGroup set. When bound, ProcessUcsTask adds a second dn
        /// wildcard that keeps only direct children of the group rather than every descendant.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope
        {
            get
            {
                return limitScope;
            }
            set
            {
                limitScope = value;
            }
        }
        
        /// <summary>
        /// Positional at index 1. The ValidateSet is case sensitive (IgnoreCase = false), so a
        /// value differing only in letter case is rejected during binding.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "Calranex",
            "local",
            IgnoreCase = false)]
        public string Type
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
        
        /// <summary>
        /// Policy description
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            // PowerShell checks the value against the pattern above during binding, before this
            // setter runs. Values longer than 256 characters, or containing characters outside the
            // listed set, never reach the field.
            get
            {
                return descr;
            }
            set
            {
                descr = value;
            }
        }
        
        /// <summary>
        /// Policy dn
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            // Limited to 256 characters. When bound, the value becomes an exact equality match on
            // the dn property, separate from the prefix wildcards built from a piped parent.
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
        
        /// <summary>
        /// Download interval for catalog download from HTTP Server
        /// </summary>
        [Parameter]
        [ValidateSet(
            "1day",
            "1week",
            "2week",
            "on-demand",
            IgnoreCase = false)]
        public string DownloadInterval
        {
            // Accepts only the four listed lowercase spellings, because IgnoreCase is false.
            get
            {
                return downloadInterval;
            }
            set
            {
                downloadInterval = value;
            }
        }
        
        /// <summary>
        /// encrypted form of password for accessing server
        /// </summary>
        [Parameter]
        public string EncPassword
        {
            get
            {
                return encPassword;
            }
            set
            {
                encPassword = value;
            }
        }
        
        /// <summary>
        /// encrypted form of password for accessing Proxy
        /// </summary>
        [Parameter]
        public string EncProxyPwd
        {
            get
            {
                return encProxyPwd;
            }
            set
            {
                encProxyPwd = value;
            }
        }
        
        /// <summary>
        /// HTTP FQDN Proxy url of proxy to download pack
        /// </summary>
        [ValidatePattern(@"^^([a-zA-Z0-9][a-zA-Z0-9_.@-]{0,63}(:[0-9]|:[1-9][0-9]|:[1-9][0-9][0-9]|:[1-9][0-9][0-9][0-9]|:[1-5][0-9][0-9][0-9][0-9]|:6[0-4][0-9][0-9][0-9]|:65[0-4][0-9][0-9]|:655[0-2][0-9]|:6553[0-5])?)?$$")]
        [Parameter]
        public string HttpProxy
        {
            // The pattern above accepts an empty string, or a host of 1 to 64 characters starting
            // with a letter or digit, optionally followed by a port from 0 to 65535. For example,
            // "proxy:8080" matches the :[1-9][0-9][0-9][0-9] branch, and ":65535" matches the
            // :6553[0-5] branch, while a port of 65536 matches no branch.
            get
            {
                return httpProxy;
            }
            set
            {
                httpProxy = value;
            }
        }
        
        /// <summary>
        /// url of HTTP Server for downloading certificates
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string HttpURL
        {
            // Only the length is validated here, from 0 to 510 characters; the text itself is not
            // checked as a URL.
            get
            {
                return httpURL;
            }
            set
            {
                httpURL = value;
            }
        }
        
        /// <summary>
        /// Policy name
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Name
        {
            // Up to 16 characters drawn from letters, digits, hyphen, dot, colon and underscore.
            // The empty string also passes, since the repeat count starts at zero.
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        
        /// <summary>
        /// Account password for accessing HTTP Server via Proxy. Depends on proxy Password Set parameter.
        /// </summary>
        [ValidateLength(0, 64)]
        [Parameter]
        public string ProxyPwd
        {
            // Length-limited to 64 characters. When bound, the value is sent as an equality filter
            // on proxyPwd exactly as typed.
            get
            {
                return proxyPwd;
            }
            set
            {
                proxyPwd = value;
            }
        }

        
        /// <summary>
        /// Account Username for accessing Proxy
        /// </summary>
        [ValidatePattern(@"^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        [Parameter]
        public string ProxyUser
        {
            // Accepts zero to 64 characters of letters, digits, underscore, dot, at sign and
            // hyphen, so an empty string is valid.
            get
            {
                return proxyUser;
            }
            set
            {
                proxyUser = value;
            }
        }

        
        /// <summary>
        /// Account password for accessing HTTP Server
        /// </summary>
        [ValidateLength(0, 64)]
        [Parameter]
        public string Password
        {
            // Length-limited to 64 characters and, like the other string parameters, matched by
            // exact equality when bound.
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        
        /// <summary>
        /// Admin selectable Admin State Field
        /// </summary>
        [ValidateSet(
            "disable",
            "enable",
            IgnoreCase = false)]
        [Parameter]
        [Ucs.Core.Cmdlets.BooleanAttribute(
            false,
            false,
            true,
            false)]
        public string PolicyAdminState
        {
            // Case-sensitive choice between "disable" and "enable". The chosen string is sent
            // unchanged in the equality filter.
            get
            {
                return policyAdminState;
            }
            set
            {
                policyAdminState = value;
            }
        }
        
        /// <summary>
        /// Node level
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            // An unsigned integer, so its unset default is 0. It is filtered only when bound,
            // which keeps the default out of the query.
            get
            {
                return policyLevel;
            }
            set
            {
                policyLevel = value;
            }
        }
        
        /// <summary>
        /// pending-policy means the user's policy is committed and the policy engine is about to activate it.
        /// local means the user's policy has not been committed.
        /// policy means the user's policy has been activated.
        /// </summary>
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false)]
        [Parameter]
        public string PolicyOwner
        {
            // Case-sensitive choice among the four listed values, forwarded unchanged as the
            // policyOwner filter value.
            get
            {
                return policyOwner;
            }
            set
            {
                policyOwner = value;
            }
        }
        
        /// <summary>
        /// read-only property to set or clear proxy password
        /// </summary>
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Ucs.Core.Cmdlets.BooleanAttribute(
            true,
            true,
            false,
            false)]
        [Parameter]
        public string ProxyPwdSet
        {
            // Any of the four spellings passes validation. ProcessUcsTask sends the chosen
            // spelling as the filter value without normalizing it, so "yes" and "true" go out as
            // different strings.
            get
            {
                return proxyPwdSet;
            }
            set
            {
                proxyPwdSet = value;
            }
        }

        /// <summary>
        /// read-only property to set or clear password
        /// </summary>
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Ucs.Core.Cmdlets.BooleanAttribute(
            true,
            true,
            false,
            false)]
        [Parameter]
        public string PwdSet
        {
            // Same four accepted spellings as ProxyPwdSet, also forwarded as typed.
            get
            {
                return pwdSet;
            }
            set
            {
                pwdSet = value;
            }
        }
        
        /// <summary>
        /// Include the object hierarchy
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // ProcessUcsTask tests only whether this switch was bound, not its value, when
            // deciding between "true" and "false" for the hierarchy argument of the query.
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        
        /// <summary>
        /// user name for accessing the server
        /// </summary>
        [ValidatePattern(@"^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        [Parameter]
        public string Username
        {
            // Same character rules as ProxyUser: up to 64 characters, and the empty string is
            // allowed.
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        /// <summary>
        /// Filter
        /// </summary>
        [Parameter]
        public string Filter
        {
            // A filter expression string. When bound, ProcessUcsTask converts it with
            // CmdletUtils.ConvertToAbstractFilter for class hcDownloadPolicy and ANDs it with the
            // other criteria.
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        
        [Parameter]
        public Hashtable XtraProperty
        {
            // Maps extra property names to values. Each entry with a non-empty key becomes one
            // more equality filter, so properties without their own parameter can still be
            // matched.
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }
        
        #region Constructor

        /// <summary>
        /// Performs no work; all state arrives through parameter binding.
        /// </summary>
        public GetUcsCentralHcDownloadPolicy()
        {
            
        }
        #endregion

        #region UcsConnCmdlet Methods

        /// <summary>
        /// Snapshots the bound parameters into a fresh args object. Each IsBound check copies one
        /// field and ORs its flag into BoundParameters, so ProcessUcsTask can tell a value the user
        /// gave from a field's default.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Ucs.Core.BaseHandle hUcs)
        {
            GetUcsCentralHcDownloadPolicyArgs cmdletArgs = new GetUcsCentralHcDownloadPolicyArgs();
            
            // The parameter set name is copied so that ProcessUcsTask can choose which piped
            // parent supplies the dn prefix.
            cmdletArgs.ParameterSetName = ParameterSetName;

            if (IsBound("HcCatalogSource"))
            {
                cmdletArgs.HcCatalogSource = hcCatalogSource;
                // Flags accumulate with bitwise OR. For example, binding Name and Descr leaves
                // BoundParameters holding 0x800 | 0x10 = 0x810, and IsBound later tests these
                // bits.
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HC_CATALOG_SOURCE;
            }
            
            if (IsBound("OrgDomainGroup"))
            {
                cmdletArgs.OrgDomainGroup = orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            
            // PowerShell only binds LimitScope in the OrgDomainGroup set, so this flag never
            // appears alongside HcCatalogSource.
            if (IsBound("LimitScope"))
            {
                cmdletArgs.LimitScope = limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            
            if (IsBound("Type"))
            {
                cmdletArgs.Type = type;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_TYPE;
            }
            
            if (IsBound("Descr"))
            {
                cmdletArgs.Descr = descr;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DESCR;
            }
            
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("DownloadInterval"))
            {
                cmdletArgs.DownloadInterval = downloadInterval;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DOWNLOAD_INTERVAL;
            }
            
            if (IsBound("EncPassword"))
            {
                cmdletArgs.EncPassword = encPassword;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_ENC_PASSWORD;
            }
            
            if (IsBound("EncProxyPwd"))
            {
                cmdletArgs.EncProxyPwd = encProxyPwd;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD;
            }
            
            if (IsBound("HttpProxy"))
            {
                cmdletArgs.HttpProxy = httpProxy;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HTTP_PROXY;
            }
            
            if (IsBound("HttpURL"))
            {
                cmdletArgs.HttpURL = httpURL;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HTTP_URL;
            }
            
            if (IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_NAME;
            }
            
            if (IsBound("Password"))
            {
                cmdletArgs.Password = password;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PASSWORD;
            }
            
            if (IsBound("PolicyAdminState"))
            {
                cmdletArgs.PolicyAdminState = policyAdminState;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_ADMIN_STATE;
            }
            
            // Without this check, the uint default 0 would be indistinguishable from a user asking
            // for policy level 0.
            if (IsBound("PolicyLevel"))
            {
                cmdletArgs.PolicyLevel = policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            
            if (IsBound("PolicyOwner"))
            {
                cmdletArgs.PolicyOwner = policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            
            if (IsBound("ProxyPwd"))
            {
                cmdletArgs.ProxyPwd = proxyPwd;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD;
            }
            
            if (IsBound("ProxyPwdSet"))
            {
                cmdletArgs.ProxyPwdSet = proxyPwdSet;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD_SET;
            }
            
            if (IsBound("ProxyUser"))
            {
                cmdletArgs.ProxyUser = proxyUser;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_USER;
            }
            
            if (IsBound("PwdSet"))
            {
                cmdletArgs.PwdSet = pwdSet;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PWD_SET;
            }
            
            if (IsBound("Username"))
            {
                cmdletArgs.Username = username;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_USERNAME;
            }
            
            if (IsBound("Hierarchy"))
            {
                // Only the flag matters downstream; the switch value copied here is not read by
                // ProcessUcsTask.
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            // Returns the populated snapshot for the base class to pass to ProcessUcsCheck and
            // ProcessUcs.
            return cmdletArgs;
        }

        /// <summary>
        /// Performs no checks and returns Run for every call.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Ucs.Core.BaseHandle hUcs, 
            UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            
            return UcsTaskType.Run;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask, adding the base class's cb as the last argument.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, Ucs.Core.BaseHandle hUcs, 
            params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        /// <summary>
        /// Builds one query covering every args object and issues it. Within one args object all
        /// criteria are ANDed, and the terms from separate args objects are ORed.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, Ucs.Core.BaseHandle hUcs, 
            UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one term per args object that produced any criteria.
            OrFilter orFilter = new OrFilter();
            
            foreach (GetUcsCentralHcDownloadPolicyArgs cmdletArg in cmdletArgs)
            {
                // Stays null in the "All" parameter set, because neither switch case matches it,
                // so no dn prefix restriction is added.
                string ctrlMoDn = null;
                
                switch (cmdletArg.ParameterSetName)
                {
                    
                    case "HcCatalogSource":
                        ctrlMoDn = cmdletArg.HcCatalogSource.Dn;
                        break;
                    
                    case "OrgDomainGroup":
                        ctrlMoDn = cmdletArg.OrgDomainGroup.Dn;
                        break;
                    
                }
                
                // Holds every criterion for this one args object; the criteria must all match
                // together.
                AndFilter andFilter = new AndFilter();
                
                // Each bound property adds an EqFilter on hcDownloadPolicy. The Property string is
                // the attribute name the query uses, and the Value is the bound text.
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="descr", 
                        Value=cmdletArg.Descr.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="dn", 
                        Value=cmdletArg.Dn.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_DOWNLOAD_INTERVAL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="downloadInterval", 
                        Value=cmdletArg.DownloadInterval.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_ENC_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="encPassword", 
                        Value=cmdletArg.EncPassword.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="encProxyPwd", 
                        Value=cmdletArg.EncProxyPwd.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HTTP_PROXY))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="httpProxy", 
                        Value=cmdletArg.HttpProxy.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HTTP_URL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="httpURL", 
                        Value=cmdletArg.HttpURL.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="name", 
                        Value=cmdletArg.Name.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="password", 
                        Value=cmdletArg.Password.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="policyAdminState", 
                        Value=cmdletArg.PolicyAdminState.ToString()
                    });
                }
                
                // The uint is rendered as decimal text, so a PolicyLevel of 3 is sent as the
                // string "3".
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="policyLevel", 
                        Value=cmdletArg.PolicyLevel.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="policyOwner", 
                        Value=cmdletArg.PolicyOwner.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="proxyPwd", 
                        Value=cmdletArg.ProxyPwd.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="proxyPwdSet", 
                        Value=cmdletArg.ProxyPwdSet.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PROXY_USER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="proxyUser", 
                        Value=cmdletArg.ProxyUser.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="pwdSet", 
                        Value=cmdletArg.PwdSet.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="type", 
                        Value=cmdletArg.Type.ToString()
                    });
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_USERNAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class="hcDownloadPolicy", 
                        Property="username", 
                        Value=cmdletArg.Username.ToString()
                    });
                }
                
                // Adds one equality filter per extra property. Null or empty keys are skipped, and
                // a null value is sent as the empty string.
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (String key in cmdletArg.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            // The key goes through CmdletUtils.FirstCharLower to form the property
                            // name, which keeps it consistent with the camel-case names used in
                            // the fixed filters above.
                            andFilter.AddChild(new EqFilter()
                            {
                                Class="hcDownloadPolicy", 
                                Property=CmdletUtils.FirstCharLower(key), 
                                Value= cmdletArg.XtraProperty[key] == null ? "" : cmdletArg.XtraProperty[key].ToString()		
                            });
                        }
                    }
                }
                
                // Restricts results to objects below the piped parent. Regex.Escape keeps dn
                // characters such as '.' literal. For example, a parent dn "a.b/c" yields
                // "^a\.b/c/", which matches "a.b/c/x" and "a.b/c/x/y" but not "a.b/c" itself.
                if (!String.IsNullOrEmpty(ctrlMoDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "hcDownloadPolicy",
                        Property = "dn",
                        Value = "^" + Regex.Escape(ctrlMoDn) + "/",
                    });
                    
                    // Both wildcards sit in the same AND, so the narrower one decides. With parent
                    // "a/b" the pattern "^a/b/[^/]+$" admits "a/b/x" but drops "a/b/x/y".
                    if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "hcDownloadPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(ctrlMoDn) + "/[^/]+$"
                        });
                    }
                }
                
                if (cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed against class hcDownloadPolicy and then
                    // passed through CmdletUtils.FixFilter before it joins the other criteria.
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "hcDownloadPolicy");
                    CmdletUtils.FixFilter(abstractFilter, "hcDownloadPolicy");
                    andFilter.AddChild(abstractFilter);
                }
                
                // Two or more criteria are kept as an AND, passed through
                // HandleFilterMaxComponentLimit. A single criterion is added to the OR on its own,
                // without an AND wrapper. With zero criteria this args object adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach(AbstractFilter abstractFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(abstractFilter);
                    }
                }
            }
            
            // Stays null when no args object contributed a term, and that null is what
            // ConfigResolveClass receives.
            FilterFilter filter = null;
            
            // Same collapsing rule as for each AND: several terms are kept as an OR, passed
            // through HandleFilterMaxComponentLimit, while one term is placed directly under the
            // FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach(AbstractFilter abstractFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(abstractFilter);
                }		
            } 
            
            {
                // Hierarchy is read only from the first args object, so that choice applies to the
                // whole combined query.
                GetUcsCentralHcDownloadPolicyArgs cmdletArg = cmdletArgs[0] as GetUcsCentralHcDownloadPolicyArgs;
                // One request for class hcDownloadPolicy carries the combined filter, the
                // hierarchy flag as the string "true" or "false", and cb.DumpXml.
                ConfigResolveClass confResolveCls = MethodFactory.ConfigResolveClass(hUcs, 
                    "hcDownloadPolicy" ,
                    filter,
                    cmdletArg.IsBound(GetUcsCentralHcDownloadPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                    cb.DumpXml);
                // The response is handed on with the type parameter HcDownloadPolicy, which
                // matches the OutputType declared on the cmdlet.
                CmdletUtils.HandleConfigResolveClass<HcDownloadPolicy>(task, hUcs, confResolveCls, cb);		
            }
        }

        /// <summary>
        /// Picks the connection from the piped parent object. HcCatalogSource is checked before
        /// OrgDomainGroup, and null is returned when neither is present or neither has a handle, as
        /// in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ((HcCatalogSource != null) &&
                (HcCatalogSource.GetHandle() != null))
            {
                BaseHandle[] hUcss = { HcCatalogSource.GetHandle() };
                return hUcss;
            }
            
            if ((OrgDomainGroup != null) &&
                (OrgDomainGroup.GetHandle() != null))
            {
                BaseHandle[] hUcss = { OrgDomainGroup.GetHandle() };
                return hUcss;
            }
            
            return null;
        }
        #endregion
        
        #region Command Line Arguments
        /// <summary>
        /// A plain container that carries one invocation's bound parameters from GetCmdletArgs to
        /// ProcessUcsTask. Its properties are read only when the matching flag bit is set.
        /// </summary>
        protected class GetUcsCentralHcDownloadPolicyArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These strings equal the parameter set names in the Cmdlet and Parameter attributes
            /// and in the switch of ProcessUcsTask, so all of them must change together.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_HC_CATALOG_SOURCE = "HcCatalogSource";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each flag is a distinct bit, and the 24 flags run from 0x1 to 0x800000 in a UInt64.
            /// A new parameter would take the next free bit, 0x1000000, so that no two flags
            /// overlap.
            /// </summary>
            public const UInt64 ARGS_PARAM_HC_CATALOG_SOURCE = 0x0000000000000001;
            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 0x0000000000000002;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000004;
            public const UInt64 ARGS_PARAM_TYPE = 0x0000000000000008;
            public const UInt64 ARGS_PARAM_DESCR = 0x0000000000000010;
            public const UInt64 ARGS_PARAM_DN = 0x0000000000000020;
            public const UInt64 ARGS_PARAM_DOWNLOAD_INTERVAL = 0x0000000000000040;
            public const UInt64 ARGS_PARAM_ENC_PASSWORD = 0x0000000000000080;
            public const UInt64 ARGS_PARAM_ENC_PROXY_PWD = 0x0000000000000100;
            public const UInt64 ARGS_PARAM_HTTP_PROXY = 0x0000000000000200;
            public const UInt64 ARGS_PARAM_HTTP_URL = 0x0000000000000400;
            public const UInt64 ARGS_PARAM_NAME = 0x0000000000000800;
            public const UInt64 ARGS_PARAM_PASSWORD = 0x0000000000001000;
            public const UInt64 ARGS_PARAM_POLICY_ADMIN_STATE = 0x0000000000002000;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x0000000000004000;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x0000000000008000;
            public const UInt64 ARGS_PARAM_PROXY_PWD = 0x0000000000010000;
            public const UInt64 ARGS_PARAM_PROXY_PWD_SET = 0x0000000000020000;
            public const UInt64 ARGS_PARAM_PROXY_USER = 0x0000000000040000;
            public const UInt64 ARGS_PARAM_PWD_SET = 0x0000000000080000;
            public const UInt64 ARGS_PARAM_USERNAME = 0x0000000000100000;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000200000;
            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000400000;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000800000;
            
            /// <summary>
            /// These properties mirror the cmdlet's fields one for one and are filled only for
            /// parameters that were bound.
            /// </summary>
            public HcCatalogSource HcCatalogSource { get; set; }
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Type { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string DownloadInterval { get; set; }
            public string EncPassword { get; set; }
            public string EncProxyPwd { get; set; }
            public string HttpProxy { get; set; }
            public string HttpURL { get; set; }
            public string Name { get; set; }
            public string Password { get; set; }
            public string PolicyAdminState { get; set; }
            /// <summary>
            /// Holds 0 when unbound. That value is ignored because ARGS_PARAM_POLICY_LEVEL is not
            /// set in that case.
            /// </summary>
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string ProxyPwd { get; set; }
            public string ProxyPwdSet { get; set; }
            public string ProxyUser { get; set; }
            public string PwdSet { get; set; }
            public string Username { get; set; }
            /// <summary>
            /// Copied by GetCmdletArgs, but ProcessUcsTask consults only the ARGS_PARAM_HIERARCHY
            /// bit, not this value.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
}
