namespace Calranex.UcsCentral.Cmdlets
{
   using System;
   using System.Management.Automation;
   using System.Collections;
   using System.Text.RegularExpressions;
   using Calranex.Ucs;
   using Calranex.Ucs.Core;
   using Calranex.Ucs.Core.Cmdlets;
   using Calranex.UcsCentral;
   using FabricLanMonCloud=Calranex.UcsCentral.FabricLanMonCloud;
   using FabricSanMonCloud=Calranex.UcsCentral.FabricSanMonCloud;

    ///
    /// <summary>
    ///    Retrieves ThresholdPolicy.
    /// </summary>
    /// 
    /// <param name="ApplianceCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="Descr">
    ///       Descr of Managed Object.
    /// </param>
    /// 
    /// <param name="Dn">
    ///       Distinguished name of the object.
    /// </param>
    /// 
    /// <param name="FabricCabling">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="FabricLanMonCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="FabricSanMonCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="FcStorageCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="Filter">
    ///       Specifies filter for retrieved objects.
    ///         <para>
    ///         Filter uses UCS Central Filter Language (UFL).
    ///         </para>
    ///          <para>
    ///          Example 1 :
    ///          </para>
    ///              <para>-Filter " Dn -like org-root */loc-* ".</para>
    ///          <para>Example 2 :</para>
    ///              <para>-Filter " Descr -cne SampleDescr ".</para>
    ///          <para>Example 3 :</para>
    ///              <para>-Filter " Descr -ceq SampleDescr ".</para>
    ///          <para>Example 4 :</para>
    ///              <para>-Filter " Descr -eq SampleDescr ".</para>
    ///          <para>Example 5 :</para>
    ///              <para>-Filter " Descr -ieq SampleDescr ".</para>
    ///          <para>Example 6 :</para>
    ///              <para>-Filter " Descr -like SampleDesc* ".</para>
    ///          <para>Example 7 :</para>
    ///              <para>-Filter " Descr -ccrlike SampleDesc* ".</para>
    ///          <para>
    ///          Example 8 :
    ///          </para>
    ///              <para>-Filter " Name -bw abc ". </para>
    ///          <para>Example 9 :</para>
    ///              <para>-Filter " Name -ew abc ".</para>
    ///          <para>Example 10 :</para>
    ///              <para>-Filter " Descr -cw abc ".</para>
    ///          <para>Example 11 :</para>
    ///              <para>-Filter " Name -ccw abc ".</para>
    ///          <para>Example 12 :</para>
    ///              <para>-Filter " Name -wcard abc ".</para>
    ///          <para>Example 13 :</para>
    ///              <para>-Filter " Name -ccwcard abc ".</para>
    ///          <para>Example 14 :</para>
    ///              <para>-Filter " ((Descr -ieq sample ) and
    ///          (Name -ne abc )  ) ".</para>
    ///          <para>Example 15 :</para>
    ///              <para>-Filter " LunPaths -not_empty Pn -eq
    ///          sample ".</para>
    ///          <para>Example 16 :</para>
    ///              <para>-Filter " LunPaths -is_empty ".</para>
    ///          <para>Example 17 :</para>
    ///              <para>-Filter " LunPaths -any Pn -eq sample
    ///          ".</para>
    ///          <para>Example 18 :</para>
    ///              <para>-Filter " LunPaths -none Pn -eq sample
    ///          ".</para>
    /// </param>
    /// 
    /// <param name="Hierarchy">
    ///       Recursively walks from the given dn to descendent managed
    ///       objects.
    /// </param>
    /// 
    /// <param name="LanCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="LimitScope">
    ///    A swith parameter that specifies whether to get only objects
    ///    visible from the Org or Org hierarchy
    /// 
    /// </param>
    /// <param name="Name">
    ///       Name of Managed Object.
    /// </param>
    /// 
    /// <param name="Org">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="PolicyLevel">
    ///       PolicyLevel of Managed Object.
    /// </param>
    /// 
    /// <param name="PolicyOwner">
    ///       PolicyOwner of Managed Object.
    ///       Possible values are "local", "pending-policy", "policy", and
    ///       "unspecified".
    /// </param>
    /// 
    /// <param name="SanCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="ServerCloud">
    ///    UCS Central Managed Object.
    /// 
    /// </param>
    /// <param name="XtraProperty">
    ///       Adds properties not listed in this command to the object.
    /// </param>
    /// 
    /// <returns>
    ///    Calranex.Ucs.Core.ManagedObject
    ///    or
    ///    Calranex.UcsCentral.StatsThresholdPolicy
    /// </returns>
    /// 
    /// <example>
    ///    <code>
    ///    PS C:\> Get-UcsCentralThresholdPolicy
    ///    Retrieves all the ThresholdPolicys from UCS Central.
    ///    </code>
    /// </example>
    /// <example>
    ///    <code>
    ///    PS C:\> Get-UcsCentralThresholdPolicy:
    ///                "Descr can contain only : ( 'a'-'z', 'A'-'Z', '0'-'9',
    ///    space, '!', '#', '$', '%', '&amp;', '\'', '(', ')', '*', '+', ',', '-',
    ///    '.', '/', ':', ';', '&lt;', '=', '&gt;', '?', '@', '[', '\\', ']', '^', '_', '`', '{', '|', '}', '~' )"
    ///    </code>
    /// </example>
    /// 
    /// <para>
    ///      Default Parameter Set: All
    /// </para>
    ///    <para>
    ///      Supports the following parameter sets:
    ///      <para>
    ///          -All
    ///      </para>
    ///      <para>
    ///         -FabricCabling -Name &lt;string&gt; [-Descr &lt;string&gt;]
    ///          [-Dn &lt;string&gt;] [-PolicyLevel &lt;uint32&gt;]
    ///          [-PolicyOwner &lt;string&gt;] [-Hierarchy] [-Filter
    ///          &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -ServerCloud -Name &lt;string&gt; [-Descr
    ///       &lt;string&gt;] [-Dn &lt;string&gt;] [-PolicyLevel
    ///       &lt;uint32&gt;] [-PolicyOwner &lt;string&gt;] [-Hierarchy]
    ///       [-Filter &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -ApplianceCloud -Name &lt;string&gt; [-Descr
    ///       &lt;string&gt;] [-Dn &lt;string&gt;] [-PolicyLevel
    ///       &lt;uint32&gt;] [-PolicyOwner &lt;string&gt;] [-Hierarchy]
    ///       [-Filter &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -FcStorageCloud -Name &lt;string&gt; [-Descr
    ///       &lt;string&gt;] [-Dn &lt;string&gt;] [-PolicyLevel
    ///       &lt;uint32&gt;] [-PolicyOwner &lt;string&gt;] [-Hierarchy]
    ///       [-Filter &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -LanCloud -Name &lt;string&gt; [-Descr &lt;string&gt;]
    ///       [-Dn &lt;string&gt;] [-PolicyLevel &lt;uint32&gt;]
    ///       [-PolicyOwner &lt;string&gt;] [-Hierarchy] [-Filter
    ///       &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -FabricLanMonCloud -Name &lt;string&gt; [-Descr
    ///       &lt;string&gt;] [-Dn &lt;string&gt;] [-PolicyLevel
    ///       &lt;uint32&gt;] [-PolicyOwner &lt;string&gt;] [-Hierarchy]
    ///       [-Filter &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -SanCloud -Name &lt;string&gt; [-Descr &lt;string&gt;]
    ///       [-Dn &lt;string&gt;] [-PolicyLevel &lt;uint32&gt;]
    ///       [-PolicyOwner &lt;string&gt;] [-Hierarchy] [-Filter
    ///       &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -FabricSanMonCloud -Name &lt;string&gt; [-Descr &lt;string&gt;]
    ///          [-Dn &lt;string&gt;] [-PolicyLevel &lt;uint32&gt;]
    ///          [-PolicyOwner &lt;string&gt;] [-Hierarchy] [-Filter
    ///          &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///      <para>
    ///         -Org -Name &lt;string&gt; [-Descr &lt;string&gt;] [-Dn
    ///       &lt;string&gt;] [-PolicyLevel &lt;uint32&gt;] [-PolicyOwner
    ///       &lt;string&gt;] [-LimitScope] [-Hierarchy] [-Filter
    ///       &lt;string&gt;] [-XtraProperty]
    ///      </para>
    ///    </para>
    /// 
   [OutputType(typeof(Calranex.UcsCentral.StatsThresholdPolicy), typeof(Calranex.Ucs.Core.ManagedObject))]
   [Cmdlet(VerbsCommon.Get, "UcsCentralThresholdPolicy", DefaultParameterSetName = "All")]
   public class GetUcsCentralThresholdPolicy : UcsCentralConnCmdlet
   {
      /// <summary>
      /// This class is a snapshot of one invocation's bound parameters, plus a bit mask recording
      /// which were bound.
      /// </summary>
      protected class GetUcsCentralThresholdPolicyArgs: UcsCmdletArgs
      {
      
            public FabricCabling FabricCabling {get;set;}
         
            public FabricDceSrv ServerCloud {get;set;}
         
            public FabricEthEstcCloud ApplianceCloud {get;set;}
         
            public FabricFcEstcCloud FcStorageCloud {get;set;}
         
            public FabricLanCloud LanCloud {get;set;}
         
            public FabricLanMonCloud FabricLanMonCloud {get;set;}
         
            public FabricSanCloud SanCloud {get;set;}
         
            public FabricSanMonCloud FabricSanMonCloud {get;set;}
         
            public OrgOrg Org {get;set;}
         
            ///
            /// <summary>
            /// A swith parameter that specifies whether to get only objects visible from the Org or Org hierarchy
            /// 
            /// </summary> 
            public SwitchParameter LimitScope {get;set;}
         
            public string Name {get;set;}
         
            public string Descr {get;set;}
         
            public string Dn {get;set;}
         
            /// <summary>
            /// PolicyLevel of Managed Object.
            /// </summary>
            /// 
            /// <value>
            /// uint
            /// </value> 
            public uint PolicyLevel {get;set;}
         
            /// <summary>
            /// PolicyOwner of Managed Object.
            /// Possible values are "local", "pending-policy",
            /// "policy", and "unspecified".
            /// 
            /// </summary>
            /// 
            /// <value>
            /// unspecified
            /// policy
            /// local
            /// pending-policy
            /// 
            /// </value> 
            public string PolicyOwner {get;set;}
         
            public SwitchParameter Hierarchy {get;set;}
         
            public string Filter {get;set;}
         
            public Hashtable XtraProperty {get;set;}
   
         /// <summary>
         /// These strings must equal the ParameterSetName values used in the Parameter attributes
         /// and in the switch, because sets are matched by string.
         /// </summary>
         public const string ARGS_PARAM_SET_ALL = "All";
         public const string ARGS_PARAM_SET_APPLIANCE_CLOUD = "ApplianceCloud";
         public const string ARGS_PARAM_SET_FABRIC_CABLING = "FabricCabling";
         public const string ARGS_PARAM_SET_FABRIC_LAN_MON_CLOUD = "FabricLanMonCloud";
         public const string ARGS_PARAM_SET_FABRIC_SAN_MON_CLOUD = "FabricSanMonCloud";
         public const string ARGS_PARAM_SET_FC_STORAGE_CLOUD = "FcStorageCloud";
         public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";
         public const string ARGS_PARAM_SET_ORG = "Org";
         public const string ARGS_PARAM_SET_SAN_CLOUD = "SanCloud";
         public const string ARGS_PARAM_SET_SERVER_CLOUD = "ServerCloud";
      
         /// <summary>
         /// Each flag is a distinct power of two so they can be ORed into BoundParameters without
         /// clashing. A new flag must take the next unused bit, which after 131072 is 262144.
         /// </summary>
         public const ulong ARGS_PARAM_FABRIC_CABLING = 1ul;
         public const ulong ARGS_PARAM_SERVER_CLOUD = 2ul;
         public const ulong ARGS_PARAM_APPLIANCE_CLOUD = 4ul;
         public const ulong ARGS_PARAM_FC_STORAGE_CLOUD = 8ul;
         public const ulong ARGS_PARAM_LAN_CLOUD = 16ul;
         public const ulong ARGS_PARAM_FABRIC_LAN_MON_CLOUD = 32ul;
         public const ulong ARGS_PARAM_SAN_CLOUD = 64ul;
         public const ulong ARGS_PARAM_FABRIC_SAN_MON_CLOUD = 128ul;
         public const ulong ARGS_PARAM_ORG = 256ul;
         public const ulong ARGS_PARAM_LIMIT_SCOPE = 512ul;
         public const ulong ARGS_PARAM_NAME = 1024ul;
         public const ulong ARGS_PARAM_DESCR = 2048ul;
         public const ulong ARGS_PARAM_DN = 4096ul;
         public const ulong ARGS_PARAM_POLICY_LEVEL = 8192ul;
         public const ulong ARGS_PARAM_POLICY_OWNER = 16384ul;
         public const ulong ARGS_PARAM_HIERARCHY = 32768ul;
         public const ulong ARGS_PARAM_FILTER = 65536ul;
         public const ulong ARGS_PARAM_XTRA_PROPERTY = 131072ul;
      }
   
      private const string VERB = "Get";
      private const string NOUN = "UcsCentralThresholdPolicy";
   
      /// <summary>
      /// Each parent parameter is mandatory only within its own set and binds from the pipeline by
      /// type, so piping an object selects its set.
      /// </summary>
      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_CABLING, Mandatory = true, ValueFromPipeline = true)]
      public FabricCabling FabricCabling
      {
         get
         {
            return fabricCabling;
         }
         set
         {
            fabricCabling = value;
         }
      }
      private FabricCabling fabricCabling;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_SERVER_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricDceSrv ServerCloud
      {
         get
         {
            return serverCloud;
         }
         set
         {
            serverCloud = value;
         }
      }
      private FabricDceSrv serverCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_APPLIANCE_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricEthEstcCloud ApplianceCloud
      {
         get
         {
            return applianceCloud;
         }
         set
         {
            applianceCloud = value;
         }
      }
      private FabricEthEstcCloud applianceCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FC_STORAGE_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricFcEstcCloud FcStorageCloud
      {
         get
         {
            return fcStorageCloud;
         }
         set
         {
            fcStorageCloud = value;
         }
      }
      private FabricFcEstcCloud fcStorageCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_LAN_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricLanCloud LanCloud
      {
         get
         {
            return lanCloud;
         }
         set
         {
            lanCloud = value;
         }
      }
      private FabricLanCloud lanCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_LAN_MON_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricLanMonCloud FabricLanMonCloud
      {
         get
         {
            return fabricLanMonCloud;
         }
         set
         {
            fabricLanMonCloud = value;
         }
      }
      private FabricLanMonCloud fabricLanMonCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_SAN_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricSanCloud SanCloud
      {
         get
         {
            return sanCloud;
         }
         set
         {
            sanCloud = value;
         }
      }
      private FabricSanCloud sanCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_SAN_MON_CLOUD, Mandatory = true, ValueFromPipeline = true)]
      public FabricSanMonCloud FabricSanMonCloud
      {
         get
         {
            return fabricSanMonCloud;
         }
         set
         {
            fabricSanMonCloud = value;
         }
      }
      private FabricSanMonCloud fabricSanMonCloud;

      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_ORG, Mandatory = true, ValueFromPipeline = true)]
      public OrgOrg Org
      {
         get
         {
            return org;
         }
         set
         {
            org = value;
         }
      }
      private OrgOrg org;
  
      /// <summary>
      /// LimitScope belongs only to the Org set. In the other sets its flag can never be bound.
      /// </summary>
      [Parameter(ParameterSetName = GetUcsCentralThresholdPolicy.GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_ORG)]
      ///
      /// A swith parameter that specifies whether to get only objects visible from the Org or Org hierarchy.
      /// 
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
      private SwitchParameter limitScope;
  
      /// <summary>
      /// Name allows 1 to 16 letters, digits, '-', '.', ':' or '_'. An empty name fails validation.
      /// </summary>
      [Parameter(Position = 1)]
      [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
      public string Name
      {
         get
         {
            return name;
         }
         set
         {
            name = value;
         }
      }
      private string name;
  
      /// <summary>
      /// Descr may be empty (0 to 256 characters) and uses a fixed printable character set.
      /// </summary>
      [Parameter]
      [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
      public string Descr
      {
         get
         {
            return descr;
         }
         set
         {
            descr = value;
         }
      }
      private string descr;
  
      /// <summary>
      /// The Dn length is limited to 0 to 256 characters, and its content is not validated.
      /// </summary>
      [Parameter]///
      /// Distinguished name of the object.
      /// 
      [ValidateLength(0, 256)]
      public string Dn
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
      private string dn;
  
      [Parameter]
      public uint PolicyLevel
      {
         get
         {
            return policyLevel;
         }
         set
         {
            policyLevel = value;
         }
      }
      private uint policyLevel;
  
      /// <summary>
      /// IgnoreCase = false makes the owner value case-sensitive, so "Local" is rejected.
      /// </summary>
      [Parameter]
      [ValidateSet(
         "local",
         "pending-policy",
         "policy",
         "unspecified",
         IgnoreCase = false
      )]
      public string PolicyOwner
      {
         get
         {
            return policyOwner;
         }
         set
         {
            policyOwner = value;
         }
      }
      private string policyOwner;
  
      [Parameter]///
      /// Recursively walks from the given dn to descendent managed objects.
      /// 
      public SwitchParameter Hierarchy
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
      private SwitchParameter hierarchy;
  
      [Parameter]///
      /// Specifies the filter using UCS Central Filter Language (UFL), to filter the retrieved objects.
      /// 
      /// Example 1 : -Filter " Dn -like org-root */loc-* ".
      /// 
      /// Example 2 : -Filter " Descr -cne SampleDescr ".
      /// 
      /// Example 3 : -Filter " Descr -ceq SampleDescr ".
      /// 
      /// Example 4 : -Filter " Descr -eq SampleDescr ".
      /// 
      /// Example 5 : -Filter " Descr -ieq SampleDescr ".
      /// 
      /// Example 6 : -Filter " Descr -like SampleDesc* ".
      /// 
      /// Example 7 : -Filter " Descr -ccrlike SampleDesc* ".
      /// 
      /// Example 8 : -Filter " Name -bw abc ".
      /// 
      /// Example 9 : -Filter " Name -ew abc ".
      /// 
      /// Example 10 : -Filter " Descr -cw abc ".
      /// 
      /// Example 11 : -Filter " Name -ccw abc ".
      /// 
      /// Example 12 : -Filter " Name -wcard abc ".
      /// 
      /// Example 13 : -Filter " Name -ccwcard abc ".
      /// 
      /// Example 14 : -Filter " ((Descr -ieq sample ) and (Name -ne abc )  ) ".
      /// 
      /// Example 15 : -Filter " LunPaths -not_empty Pn -eq sample ".
      /// 
      /// Example 16 : -Filter " LunPaths -is_empty ".
      /// 
      /// Example 17 : -Filter " LunPaths -any Pn -eq sample ".
      /// 
      /// Example 18 : -Filter " LunPaths -none Pn -eq sample ".
      /// 
      public string Filter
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
      private string filter;
  
      [Parameter]///
      /// Adds properties not listed in this command to the object.
      /// 
      public Hashtable XtraProperty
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
      private Hashtable xtraProperty;
  
      protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
      {
         GetUcsCentralThresholdPolicyArgs args = new GetUcsCentralThresholdPolicyArgs();
         args.ParameterSetName = ParameterSetName;
      
         // Each parameter is copied only when bound, and its bit is ORed into BoundParameters.
         // Later stages test these bits rather than null or default values, so a bound empty
         // string still counts as a condition.
         if (IsBound("FabricCabling"))
         {
            args.FabricCabling = fabricCabling;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FABRIC_CABLING;
         }
      
         if (IsBound("ServerCloud"))
         {
            args.ServerCloud = serverCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SERVER_CLOUD;
         }
      
         if (IsBound("ApplianceCloud"))
         {
            args.ApplianceCloud = applianceCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_APPLIANCE_CLOUD;
         }
      
         if (IsBound("FcStorageCloud"))
         {
            args.FcStorageCloud = fcStorageCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FC_STORAGE_CLOUD;
         }
      
         if (IsBound("LanCloud"))
         {
            args.LanCloud = lanCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_LAN_CLOUD;
         }
      
         if (IsBound("FabricLanMonCloud"))
         {
            args.FabricLanMonCloud = fabricLanMonCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FABRIC_LAN_MON_CLOUD;
         }
      
         if (IsBound("SanCloud"))
         {
            args.SanCloud = sanCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SAN_CLOUD;
         }
      
         if (IsBound("FabricSanMonCloud"))
         {
            args.FabricSanMonCloud = fabricSanMonCloud;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FABRIC_SAN_MON_CLOUD;
         }
      
         if (IsBound("Org"))
         {
            args.Org = org;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_ORG;
         }
      
         if (IsBound("LimitScope"))
         {
            args.LimitScope = limitScope;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
         }
      
         if (IsBound("Name"))
         {
            args.Name = name;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_NAME;
         }
      
         if (IsBound("Descr"))
         {
            args.Descr = descr;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_DESCR;
         }
      
         if (IsBound("Dn"))
         {
            args.Dn = dn;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_DN;
         }
      
         if (IsBound("PolicyLevel"))
         {
            args.PolicyLevel = policyLevel;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
         }
      
         if (IsBound("PolicyOwner"))
         {
            args.PolicyOwner = policyOwner;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_POLICY_OWNER;
         }
      
         if (IsBound("Hierarchy"))
         {
            args.Hierarchy = hierarchy;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_HIERARCHY;
         }
      
         if (IsBound("Filter"))
         {
            args.Filter = filter;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FILTER;
         }
      
         if (IsBound("XtraProperty"))
         {
            args.XtraProperty = xtraProperty;
            args.BoundParameters |= GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
         }
      
         return args;
      }
   
      /// <summary>
      /// The first pipeline parent with a handle supplies the connection, checked in this order. If
      /// none has a handle the result is null.
      /// </summary>
      protected override BaseHandle[] DeductUcsHandle()
      {
      
         // GetHandle is called twice per parent, once to test for null and once to return the
         // result.
         if ((fabricCabling != null) && (fabricCabling.GetHandle() != null))
         {
            return new BaseHandle[] {fabricCabling.GetHandle()};
         }
      
         if ((serverCloud != null) && (serverCloud.GetHandle() != null))
         {
            return new BaseHandle[] {serverCloud.GetHandle()};
         }
      
         if ((applianceCloud != null) && (applianceCloud.GetHandle() != null))
         {
            return new BaseHandle[] {applianceCloud.GetHandle()};
         }
      
         if ((fcStorageCloud != null) && (fcStorageCloud.GetHandle() != null))
         {
            return new BaseHandle[] {fcStorageCloud.GetHandle()};
         }
      
         if ((lanCloud != null) && (lanCloud.GetHandle() != null))
         {
            return new BaseHandle[] {lanCloud.GetHandle()};
         }
      
         if ((fabricLanMonCloud != null) && (fabricLanMonCloud.GetHandle() != null))
         {
            return new BaseHandle[] {fabricLanMonCloud.GetHandle()};
         }
      
         if ((sanCloud != null) && (sanCloud.GetHandle() != null))
         {
            return new BaseHandle[] {sanCloud.GetHandle()};
         }
      
         if ((fabricSanMonCloud != null) && (fabricSanMonCloud.GetHandle() != null))
         {
            return new BaseHandle[] {fabricSanMonCloud.GetHandle()};
         }
      
         // Org is checked last, so it is used only when no fabric parent carries a handle.
         if ((org != null) && (org.GetHandle() != null))
         {
            return new BaseHandle[] {org.GetHandle()};
         }
         return null;
      }
      
      /// <summary>
      /// Every call is reported as Merge, whatever the arguments are.
      /// </summary>
      protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
      {
         return UcsTaskType.Merge;
      }
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
      {
      
         // The work is done in a static method, and the control block is passed in explicitly.
         ProcessUcsTask(task, hUcs, cmdletArgs, cb);
      }

      /// <summary>
      /// One query is built for the whole batch of args, combining the entries with OR and each
      /// entry's conditions with AND.
      /// </summary>
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
      {
      
         OrFilter orFilter = new OrFilter();
      
         // Every element of cmdletArgs must be a GetUcsCentralThresholdPolicyArgs, or the foreach
         // cast throws InvalidCastException. Each entry becomes one OR branch of a single query.
         foreach (GetUcsCentralThresholdPolicyArgs args in cmdletArgs)
         {
            String parDn = null;
         
            // The parent dn comes from the active parameter set, not from which parent property is
            // set. Only the parent for that set is read.
            switch (args.ParameterSetName) {
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_CABLING:
                  parDn = args.FabricCabling.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_SERVER_CLOUD:
                  parDn = args.ServerCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_APPLIANCE_CLOUD:
                  parDn = args.ApplianceCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FC_STORAGE_CLOUD:
                  parDn = args.FcStorageCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_LAN_CLOUD:
                  parDn = args.LanCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_LAN_MON_CLOUD:
                  parDn = args.FabricLanMonCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_SAN_CLOUD:
                  parDn = args.SanCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_FABRIC_SAN_MON_CLOUD:
                  parDn = args.FabricSanMonCloud.Dn;
                  break;
            
               case GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_SET_ORG:
                  parDn = args.Org.Dn;
                  break;
            
            }
            AndFilter andFilter = new AndFilter();
         
            // Each bound field adds one exact-equality condition, and the conditions are ANDed.
            // Unbound fields add none.
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_DESCR))
            {
               andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = "descr", Value = args.Descr.ToString() });
            }
         
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_DN))
            {
               andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = "dn", Value = args.Dn.ToString() });
            }
         
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_NAME))
            {
               andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = "name", Value = args.Name.ToString() });
            }
         
            // PolicyLevel is filtered only when bound, because an unbound uint reads as 0 and
            // would otherwise match level "0".
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
            {
               // The uint is sent in decimal text, for example 3 becomes "3".
               andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
            }
         
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_POLICY_OWNER))
            {
               andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
            }         
         
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
               // Extra properties become equality conditions on the same class.
               foreach (string xtraPropertyName in args.XtraProperty.Keys)
               {
                  // Empty key names are skipped, and a null value is matched as the empty string.
                  if (!String.IsNullOrEmpty(xtraPropertyName))
                  {
                     // The key's first character is lowered to get the property name, so
                     // "PolicyLevel" becomes "policyLevel".
                     andFilter.AddChild(new EqFilter() { Class = "statsThresholdPolicy", Property = CmdletUtils.FirstCharLower(xtraPropertyName), Value = args.XtraProperty[xtraPropertyName] == null ? "" : args.XtraProperty[xtraPropertyName].ToString()});
                  }
               }
            }        
            
            // parDn stays null in the "All" set, so no dn restriction is added there. LimitScope
            // is ignored when there is no parent dn.
            if (!String.IsNullOrEmpty(parDn))
            {
               // Every policy under the piped parent is matched by a dn prefix pattern. For parDn
               // "org-root" the pattern is "^org-root/". Regex.Escape makes regex metacharacters
               // in the dn match literally, and the trailing slash keeps a sibling such as
               // "org-root2" from matching.
               andFilter.AddChild(
                    new WcardFilter()
                    { 
                      Class = "statsThresholdPolicy", 
                      Property = "dn", 
                      Value  = "^" + Regex.Escape(parDn) + "/" 
                   } 
               );
         
               // LimitScope adds a second pattern that allows no further slash after the parent.
               // With "org-root", "org-root/thr-a" matches but "org-root/org-x/thr-a" does not.
               // Both patterns sit in the same AndFilter, so the narrower one decides.
               if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
               {
                   andFilter.AddChild(
                       new WcardFilter()
                       { 
                         Class = "statsThresholdPolicy", 
                         Property = "dn", 
                         Value  = "^" + Regex.Escape(parDn) + "/[^/]+$" 
                      } 
                   );
               }
            }

            // The free-form filter is converted against statsThresholdPolicy and adjusted for that
            // class before it is ANDed with the other conditions.
            if (args.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_FILTER))
            {
               AbstractFilter aFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "statsThresholdPolicy");
               CmdletUtils.FixFilter(aFilter, "statsThresholdPolicy");
               andFilter.AddChild(aFilter);
            }            
         
            // An entry with several conditions goes in as one AndFilter. A single condition is
            // added unwrapped. An entry with no conditions adds nothing to orFilter.
            if (andFilter.GetChildCount() > 1)
            {
               // The AndFilter is passed through HandleFilterMaxComponentLimit with the connection
               // handle before it joins the OR.
               orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
               foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
               {
                  orFilter.AddChild(filter);
               }
            }
         }
      
         FilterFilter filter1 = null;
         
         // FilterFilter wraps either the whole OrFilter, when there are two or more entries, or
         // the lone entry's filter directly. Zero entries leave filter1 null.
         if (orFilter.GetChildCount() > 1)
         {
            filter1 = new FilterFilter();
            // The OrFilter gets the same component-limit handling as each AndFilter before it is
            // wrapped.
            filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
         }
         else if (orFilter.GetChildCount() == 1)
         {
            filter1 = new FilterFilter();
         
            foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
            {
               filter1.AddChild(filter);
            }
         }
         // Hierarchy is read only from the first args entry and applies to the single query built
         // for all entries. This assumes cmdletArgs is never empty, since index 0 is read
         // unguarded.
         GetUcsCentralThresholdPolicyArgs castedArgsGetUcsCentralThresholdPolicy = (GetUcsCentralThresholdPolicyArgs) cmdletArgs[0];
         // filter1 is null when no entry contributed any condition, so the class is resolved
         // without a filter.
         ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "statsThresholdPolicy", filter1, castedArgsGetUcsCentralThresholdPolicy.IsBound(GetUcsCentralThresholdPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
         CmdletUtils.HandleConfigResolveClass<StatsThresholdPolicy>(task, hUcs, cResolveClass, cb);
      }
   }
}
