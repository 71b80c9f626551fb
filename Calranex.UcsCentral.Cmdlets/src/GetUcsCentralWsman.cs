/*
 * Runs a query for commWsman managed objects on a UCS Central connection, optionally narrowed by
 * property values, by a containing organization or domain group, by an XPath filter or by extra
 * property pairs. GetCmdletArgs copies each explicitly bound parameter into a
 * GetUcsCentralWsmanArgs object and sets its bit in BoundParameters. ProcessUcs passes the args
 * array to the static ProcessUcsTask. That method turns each args element into an AND of
 * conditions, joins the elements with an OR and sends one ConfigResolveClass request.
 * DeductUcsHandle takes the connection handle from a piped Org or OrgDomainGroup object when one
 * carries it.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets UCSC Wsman managed objects
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralWsman", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommWsman) , typeof(ManagedObject))]
    public class GetUcsCentralWsman : UcsCentralConnCmdlet
    {
        #region Constants

        /// <summary>
        /// Verb and noun matching the Cmdlet attribute above, so the cmdlet's name is available as
        /// constants.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralWsman";

        #endregion

        #region Parameters

        /// <summary>
        /// <para>Represents one organization domain group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup { get { return orgDomainGroup; } set { orgDomainGroup = value; } }
        /// <summary>
        /// Bound from the pipeline in the OrgDomainGroup set. Its Dn becomes the prefix that
        /// matches objects are searched under, and its handle is the first one DeductUcsHandle
        /// tries.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// <para>Represents one organization.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org { get { return org; } set { org = value; } }
        /// <summary>
        /// Bound from the pipeline in the Org set. It plays the same role as orgDomainGroup, and
        /// DeductUcsHandle only consults it when orgDomainGroup yields no handle.
        /// </summary>
        private OrgOrg org;

        /// <summary>
        /// <para>Specifies this command returns only the immediate children of the target.</para>
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        [Parameter(ParameterSetName = "Org")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        /// <summary>
        /// Takes effect only when an Org or OrgDomainGroup supplies a container dn. It then adds a
        /// second dn pattern that limits matches to one path segment below that dn.
        /// </summary>
        private SwitchParameter limitScope;

        /// <summary>
        /// <para>Administrative state trigger.</para>
        /// </summary>
        [Parameter]
        [ValidateSet("disabled", "enabled", IgnoreCase=false)]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, false, true)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }
        /// <summary>
        /// Sent as the filter value for the adminState property. ValidateSet is case-sensitive
        /// here, so only the exact lowercase strings "disabled" and "enabled" reach the filter.
        /// </summary>
        private string adminState;

        /// <summary>
        /// <para>A description of the policy. Calranex UCS Manager includes this information in the policy details.</para>
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        /// <summary>
        /// Compared by exact equality against descr. The pattern admits up to 256 of the listed
        /// printable characters, including an empty string.
        /// </summary>
        private string descr;

        /// <summary>
        /// Matched exactly against the object's dn. This is separate from the prefix filter built
        /// from a piped Org or OrgDomainGroup, and both can apply at once.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }
        private string dn;

        /// <summary>
        /// <para>The Source name of the WSMAN SM.</para>
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Compared by equality against name, limited to 0 to 16 letters, digits and the characters
        /// - . : _.
        /// </summary>
        private string name;

        /// <summary>
        /// <para>WSMAN JNLP Port.</para>
        /// </summary>
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint OperPort { get { return operPort; } set { operPort = value; } }
        /// <summary>
        /// Held as uint and converted with ToString for the filter, so a value of 8080 is sent as
        /// "8080".
        /// </summary>
        private uint operPort;

        [Parameter]
        public uint PolicyLevel { get { return policyLevel; } set { policyLevel = value; } }
        /// <summary>
        /// Unlike the two ports, this has no range check. Any uint value becomes an equality filter
        /// on policyLevel.
        /// </summary>
        private uint policyLevel;

        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase=false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        /// <summary>
        /// Matched exactly against policyOwner, restricted to the four lowercase values.
        /// </summary>
        private string policyOwner;

        /// <summary>
        /// <para>WSMAN HTTPs Port.</para>
        /// </summary>
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint Port { get { return port; } set { port = value; } }
        /// <summary>
        /// Converted with ToString for an equality filter on port, the same way as operPort.
        /// </summary>
        private uint port;

        /// <summary>
        /// <para>WSMAN communication Protocol.</para>
        /// </summary>
        [Parameter]
        [ValidateSet("all", "none", "tcp", "udp", IgnoreCase=false)]
        public string Proto
        {
            get { return proto; }
            set { proto = value; }
        }
        /// <summary>
        /// Matched exactly against proto, restricted to the four lowercase values.
        /// </summary>
        private string proto;

        /// <summary>
        /// <para>A switch represents whether or not to hierarchically gets all children and their properties of the UCSC managed object.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
        /// <summary>
        /// Turned into the "true" or "false" hierarchy argument of ConfigResolveClass. Only the
        /// first args element's bit is read.
        /// </summary>
        private SwitchParameter hierarchy;
        
        /// <summary>
        /// <para>A valid XPath filter to refine the search.</para>
        /// </summary>
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }
        /// <summary>
        /// Converted by CmdletUtils.ConvertToAbstractFilter against class commWsman, then ANDed
        /// with the other conditions for the same args element.
        /// </summary>
        private string filter;

        /// <summary>
        /// <para>Designed to allow properties of a ManagedObject to be more granularly.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        /// <summary>
        /// Each non-empty key becomes an equality filter on commWsman. A null value becomes an
        /// empty-string filter value.
        /// </summary>
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Returns LongRun whatever the handle and arguments, so neither parameter affects the
        /// result.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {

            return UcsTaskType.LongRun;
        }

        #endregion

        #region New-functionality

        /// <summary>
        /// Builds one filter for all elements of cmdletArgs and issues a single ConfigResolveClass
        /// for commWsman. Each element contributes an AND of its conditions, and the contributions
        /// are combined with OR, so an object is returned if it satisfies any element's conditions.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one child per args element that produced at least one condition.
            OrFilter orFilter = new OrFilter();

            foreach (GetUcsCentralWsmanArgs args in cmdletArgs)
            {
                // Stays null in the "All" set, so no container-prefix condition is added for that
                // element.
                string dn = null;
                switch (args.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        dn = args.Org.Dn;
                        break;
                    default:
                        break;
                }

                // Collects this element's conditions. Every one of them must hold for a match.
                AndFilter andFilter = new AndFilter();
                
                // Presence is tested with the BoundParameters bit rather than the value, so an
                // explicitly given 0 or empty string still becomes a condition.
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "adminState",
                                               Value = args.AdminState.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "descr",
                                               Value = args.Descr.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "dn",
                                               Value = args.Dn.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "name",
                                               Value = args.Name.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_OPER_PORT))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "operPort",
                                               Value = args.OperPort.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "policyLevel",
                                               Value = args.PolicyLevel.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "policyOwner",
                                               Value = args.PolicyOwner.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_PORT))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "port",
                                               Value = args.Port.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commWsman",
                                               Property = "proto",
                                               Value = args.Proto.ToString()
                                           });
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are read as strings. Empty keys are skipped, and each remaining key is
                    // passed through CmdletUtils.FirstCharLower to form the property name.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                                                   {
                                                       Class = "commWsman",
                                                       Property = CmdletUtils.FirstCharLower(key),
                                                       Value = (args.XtraProperty[key] == null) ? String.Empty : args.XtraProperty[key].ToString()
                                                   });
                        }
                    }
                }
                // Regex.Escape makes characters such as '.' literal, and the trailing '/' keeps
                // the container itself out of the results. For example, dn "org-root/org-a.b"
                // gives "^org-root/org-a\.b/", which matches any object whose dn lies below that
                // organization.
                if (!string.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter()
                                           {
                                               Class = "commWsman", 
                                               Property = "dn",
                                               Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                                           });

                    // The condition is added when the LimitScope bit is set. The "/[^/]+$" suffix
                    // allows exactly one further segment, so "org-root/org-a/wsman" matches but
                    // "org-root/org-a/sub/wsman" does not. It is ANDed with the broader prefix
                    // above.
                    if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_LIMIT_SCOPE))
                    { 
                        andFilter.AddChild(new WcardFilter()
                                               {
                                                   Class = "commWsman",
                                                   Property = "dn", 
                                                   Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$"
                                               });
                    }
                }
                if (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed for class commWsman and then adjusted by
                    // FixFilter before being ANDed in as a single child.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commWsman");
                    CmdletUtils.FixFilter(filter, "commWsman");
                    andFilter.AddChild(filter);
                }
                // Two or more conditions are passed through HandleFilterMaxComponentLimit as an
                // AND. A single condition is added to orFilter unwrapped. An element with no
                // conditions adds nothing, so it imposes no restriction of its own.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(f);
                    }
                }
            }
            {
                // Stays null when no element produced any condition. In that case no FilterFilter
                // is built and the request carries no filter.
                FilterFilter filter = null;
                // The FilterFilter wrapper follows the same rule as the AND step: several
                // alternatives go through HandleFilterMaxComponentLimit as an OR, and a single one
                // is added directly.
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter ff in orFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(ff);
                    }
                }

                // Request-wide options come from the first element only, so a Hierarchy setting on
                // later elements is not read.
                GetUcsCentralWsmanArgs args = cmdletArgs[0] as GetUcsCentralWsmanArgs;
                // The hierarchy bit is sent as the string "true" or "false", and cb.DumpXml is
                // passed through with the request.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "commWsman", filter, (args.IsBound(GetUcsCentralWsmanArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                // Processes the response for the task and yields the results as CommWsman objects.
                CmdletUtils.HandleConfigResolveClass<CommWsman>(task, hUcs, cResolveClass, cb);
            }
        }

        #endregion

        #region Cmdlet Interface

        /// <summary>
        /// Snapshots the bound parameters into a new args object. IsBound separates explicitly
        /// given values from field defaults such as 0 or null, and the matching mask bit records
        /// that distinction for ProcessUcsTask.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralWsmanArgs cmdletArgs = new GetUcsCentralWsmanArgs();
            // ProcessUcsTask switches on this name to decide which piped object supplies the
            // container dn.
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                cmdletArgs.OrgDomainGroup = orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
                cmdletArgs.Org = org;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("LimitScope"))
            {
                cmdletArgs.LimitScope = limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("AdminState"))
            {
                cmdletArgs.AdminState = adminState;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr"))
            {
                cmdletArgs.Descr = descr;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("OperPort"))
            {
                cmdletArgs.OperPort = operPort;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_OPER_PORT;
            }
            if (IsBound("PolicyLevel"))
            {
                cmdletArgs.PolicyLevel = policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                cmdletArgs.PolicyOwner = policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Port"))
            {
                cmdletArgs.Port = port;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_PORT;
            }
            if (IsBound("Proto"))
            {
                cmdletArgs.Proto = proto;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_PROTO;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralWsmanArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Prefers the OrgDomainGroup handle, then the Org handle. It returns null when neither
        /// object is present or has a handle, as in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {

            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            else if (org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards the base class's control block cb, whose DumpXml setting reaches
            // ConfigResolveClass.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        /// <summary>
        /// Carries one invocation's parameter values to ProcessUcsTask, together with the
        /// BoundParameters mask that records which of them were explicitly given.
        /// </summary>
        protected class GetUcsCentralWsmanArgs : UcsCmdletArgs
        {
            #region ParameterSets

            /// <summary>
            /// Parameter set names matching the strings used in the Cmdlet and Parameter attributes
            /// and in the switch in ProcessUcsTask.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";

            #endregion

            #region Parameters

            public OrgDomainGroup OrgDomainGroup { get; set; }                               

            public OrgOrg Org { get; set; }                               

            public SwitchParameter LimitScope { get; set; }                               

            public string AdminState { get; set; }                               

            public string Descr { get; set; }                               

            public string Dn { get; set; }                               

            public string Name { get; set; }                               

            public uint OperPort { get; set; }                               

            public uint PolicyLevel { get; set; }                               

            public string PolicyOwner { get; set; }                               

            public uint Port { get; set; }                               

            public string Proto { get; set; }                               

            public SwitchParameter Hierarchy { get; set; }                               

            public string Filter { get; set; }                               

            public Hashtable XtraProperty { get; set; }

            #endregion

            #region Parameter Masks

            /// <summary>
            /// Each mask is a distinct single bit, running from 0x1 to 0x4000 across the 15
            /// parameters, so they can be ORed into BoundParameters without overlap. A new
            /// parameter needs the next unused bit, 0x8000.
            /// </summary>
            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 0x0000000000000001;            

            public const UInt64 ARGS_PARAM_ORG = 0x0000000000000002;            

            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000004;            

            public const UInt64 ARGS_PARAM_ADMIN_STATE = 0x0000000000000008;            

            public const UInt64 ARGS_PARAM_DESCR = 0x0000000000000010;            

            public const UInt64 ARGS_PARAM_DN = 0x0000000000000020;            

            public const UInt64 ARGS_PARAM_NAME = 0x0000000000000040;            

            public const UInt64 ARGS_PARAM_OPER_PORT = 0x0000000000000080;            

            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x0000000000000100;            

            public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x0000000000000200;            

            public const UInt64 ARGS_PARAM_PORT = 0x0000000000000400;            

            public const UInt64 ARGS_PARAM_PROTO = 0x0000000000000800;            

            public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000001000;            

            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000002000;            

            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000004000;
                      
            #endregion
        }
    }
}
