/*
 * Implements a PowerShell Get cmdlet that looks up biosVfConsoleRedirection managed objects over a
 * Zalvero connection. For each invocation, GetCmdletArgs copies only the parameters the user bound
 * into an args object and records them as bits in BoundParameters. ProcessUcsTask then reads those
 * bits to build equality filters that must all hold for one args object, ORs the results across
 * all args objects, and wraps them in a FilterFilter. It sends that filter in a single
 * ConfigResolveClass request, and CmdletUtils.HandleConfigResolveClass handles the reply. When a
 * parent object is piped in, DeductUcsHandle takes the connection from it and the query is limited
 * to that parent's children.
 */
namespace Calranex.Zalvero.Cmdlets
{
   using System;
   using System.Management.Automation;
   using System.Collections;
   using Calranex.Ucs.Core;
   using Calranex.Ucs.Core.Cmdlets;
   
   #pragma warning disable 1591
   
   
    
   /// <summary>
   /// The Get-ZalveroBiosVfConsoleRedirection cmdlet. With no pipeline object it uses the "All"
   /// parameter set, so it is not scoped to a parent and uses only the property, Filter and
   /// XtraProperty criteria. Results are written as BiosVfConsoleRedirection or ManagedObject.
   /// </summary>
   [Cmdlet("Get", "ZalveroBiosVfConsoleRedirection", DefaultParameterSetName = "All")]
   [OutputType(
      new Type[] { typeof(BiosVfConsoleRedirection), typeof(ManagedObject) }
   )]
   public class GetZalveroBiosVfConsoleRedirection
      : ZalveroConnCmdlet
   {
      // These repeat the verb and noun given in the Cmdlet attribute above.
      private const string VERB = "Get";
      private const string NOUN = "ZalveroBiosVfConsoleRedirection";


      
      // Ignores both the handle and the arguments and always asks for synchronous processing.
      protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
      {
         return UcsConnCmdlet.UcsTaskType.UCSTASK_TYPE_SYNC;
      }
      
      // Builds the whole query and runs it. cmdletArgs must hold at least one element, because the
      // Hierarchy flag is read from cmdletArgs[0], and each element is cast to
      // GetZalveroBiosVfConsoleRedirectionArgs.
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
      {
         // Collects one branch per args object, so an object is returned if it matches any one
         // invocation's criteria.
         OrFilter oFilter = new OrFilter();
         foreach (GetZalveroBiosVfConsoleRedirectionArgs gArgs in cmdletArgs)
         {
            // Stays null for the "All" set, and then no parent-scope filter is added below.
            string parentDn = null;
            switch (gArgs.ParameterSetName)
            {
               case GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS:
                parentDn = gArgs.BiosPlatformDefaults.Dn;
                break;
               case GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_SET_BIOS_SETTINGS:
                parentDn = gArgs.BiosSettings.Dn;
                break;
               default:
                break;
            }
            // Holds every condition for this args object. The conditions are combined with AND, so
            // each bound property narrows the match further.
            AndFilter aFilter = new AndFilter();
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_DN))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "dn",
                  Value = gArgs.Dn.ToString()
               }
               );
            }
            // Values are compared exactly as passed. The ValidateSet on the parameter is
            // case-sensitive, so only the listed spellings can reach this point.
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_BAUD_RATE))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpBaudRate",
                  Value = gArgs.VpBaudRate.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_CONSOLE_REDIRECTION))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpConsoleRedirection",
                  Value = gArgs.VpConsoleRedirection.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_FLOW_CONTROL))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpFlowControl",
                  Value = gArgs.VpFlowControl.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_LEGACY_OSREDIRECTION))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpLegacyOSRedirection",
                  Value = gArgs.VpLegacyOSRedirection.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_PUTTY_KEY_PAD))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpPuttyKeyPad",
                  Value = gArgs.VpPuttyKeyPad.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_REDIRECTION_AFTER_POST))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpRedirectionAfterPOST",
                  Value = gArgs.VpRedirectionAfterPOST.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_TERMINAL_TYPE))
            {
               aFilter.AddChild(new EqFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "vpTerminalType",
                  Value = gArgs.VpTerminalType.ToString()
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
               // Adds one equality condition per non-empty key, using
               // CmdletUtils.FirstCharLower(key) as the property name. A null value is sent as an
               // empty string.
               foreach (string key in gArgs.XtraProperty.Keys)
               {
                  if (! String.IsNullOrEmpty(key))
                  {
                     aFilter.AddChild(new EqFilter
                     {
                        Class = "biosVfConsoleRedirection",
                        
                        Property = CmdletUtils.FirstCharLower(key),
                        Value = (gArgs.XtraProperty[key] == null ? "" : gArgs.XtraProperty[key].ToString())
                     }
                     );
                  }
               }
            }if (! String.IsNullOrEmpty(parentDn))
            {
               // The value is an anchored regular expression: the parent's dn, escaped, followed
               // by a slash. For example, parentDn "org-root/x" gives "^org-root/x/". It matches
               // dns below that parent but not the parent's own dn.
               aFilter.AddChild(new WcardFilter
               {
                  Class = "biosVfConsoleRedirection",
                  
                  Property = "dn",
                  Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/"
               }
               );
            }
            if (gArgs.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_FILTER))
            {
               AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(gArgs.Filter, "biosVfConsoleRedirection");
               // The user filter is converted against this class and then adjusted by FixFilter.
               // The last argument says whether the connected handle's model is ONET, so this call
               // assumes hUcs is an ZalveroHandle.
               CmdletUtils.FixFilter(filter, "biosVfConsoleRedirection", (hUcs as ZalveroHandle).ModelType == ModelType.ONET);
               aFilter.AddChild(filter);
            }
            // With two or more conditions, the whole AND group goes through
            // HandleFilterMaxComponentLimit. With exactly one, that condition is added directly
            // without an AND wrapper. With none, this args object adds nothing to the OR.
            if (aFilter.GetChildCount() > 1)
            {
               oFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, aFilter));
            }
            else if (aFilter.GetChildCount() == 1)
            {
               foreach (AbstractFilter child in aFilter.GetChild<AbstractFilter>())
               {
                  oFilter.AddChild(child);
               }
            }
            
         }
         {
            // Stays null when no args object supplied any condition. That null is then passed on
            // to ConfigResolveClass as the filter.
            FilterFilter filter = null;
            // Uses the same shape rule as the AND groups: several branches are passed through
            // HandleFilterMaxComponentLimit as one OR, and a single branch is placed directly
            // under the FilterFilter.
            if (oFilter.GetChildCount() > 1)
            {
               filter = new FilterFilter();
               filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, oFilter));
            }
            else if (oFilter.GetChildCount() == 1)
            {
               filter = new FilterFilter();
               foreach (AbstractFilter child in oFilter.GetChild<AbstractFilter>())
               {
                  filter.AddChild(child);
               }
            }
            {
               // Hierarchy comes only from the first args object and is sent as the string "true"
               // or "false". It depends on whether the switch was bound, not on its value.
               GetZalveroBiosVfConsoleRedirectionArgs arg0 = (cmdletArgs[0] as GetZalveroBiosVfConsoleRedirectionArgs);
               ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                  "biosVfConsoleRedirection",
                  filter,
                  arg0.IsBound(GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                  , cb.DumpXml);
               CmdletUtils.HandleConfigResolveClass<BiosVfConsoleRedirection>(task, hUcs, configResolveClass, cb);
            }
         }
      }
      // A pipeline input that selects the "BiosPlatformDefaults" set. Its Dn becomes the parent
      // scope in ProcessUcsTask, and its handle is tried first in DeductUcsHandle.
      [Parameter(ParameterSetName="BiosPlatformDefaults", Mandatory = true, ValueFromPipeline = true)]
      public BiosPlatformDefaults BiosPlatformDefaults
      {
         get
         {
            return this.biosPlatformDefaults;
         }
         
         set
         {
            this.biosPlatformDefaults = value;
         }
      }
      
      private BiosPlatformDefaults biosPlatformDefaults;
      // A pipeline input that selects the "BiosSettings" set. Its Dn becomes the parent scope, and
      // its handle is used only when BiosPlatformDefaults gives none.
      [Parameter(ParameterSetName="BiosSettings", Mandatory = true, ValueFromPipeline = true)]
      public BiosSettings BiosSettings
      {
         get
         {
            return this.biosSettings;
         }
         
         set
         {
            this.biosSettings = value;
         }
      }
      
      private BiosSettings biosSettings;
      // Matched exactly against the dn property. The value must be between 0 and 255 characters
      // long.
      [Parameter]
      [ValidateLength(0, 255)]
      [DnAttribute()]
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
      
      private string dn;
      // Restricted to the listed strings, case-sensitive. For example, "9600" is accepted but
      // "9600 " is not.
      [Parameter]
      
      
      
      
      [ValidateSet("115200", "19200", "38400", "57600", "9600", "platform-default", IgnoreCase=false)]
      public string VpBaudRate
      {
         get
         {
            return this.vpBaudRate;
         }
         
         set
         {
            this.vpBaudRate = value;
         }
      }
      
      private string vpBaudRate;
      // Exact match is required, with case. "enabled" and "disabled" are in the set but "Enabled"
      // is not.
      [Parameter]
      
      
      
      
      
      [ValidateSet("com-0", "com-1", "disabled", "enabled", "platform-default", "serial-port-a", IgnoreCase=false)]
      [Boolean(false, false, false, true)]
      public string VpConsoleRedirection
      {
         get
         {
            return this.vpConsoleRedirection;
         }
         
         set
         {
            this.vpConsoleRedirection = value;
         }
      }
      
      private string vpConsoleRedirection;
      [Parameter]
      
      
      
      
      
      [ValidateSet("none", "platform-default", "rts-cts", IgnoreCase=false)]
      public string VpFlowControl
      {
         get
         {
            return this.vpFlowControl;
         }
         
         set
         {
            this.vpFlowControl = value;
         }
      }
      
      private string vpFlowControl;
      // Both "Enabled" and "enabled" (and both "Disabled" and "disabled") are accepted. Each is
      // sent unchanged, so they are compared as different values.
      [Parameter]
      
      
      
      
      
      [ValidateSet("Disabled", "Enabled", "disabled", "enabled", "platform-default", IgnoreCase=false)]
      [Boolean(false, false, false, true)]
      public string VpLegacyOSRedirection
      {
         get
         {
            return this.vpLegacyOSRedirection;
         }
         
         set
         {
            this.vpLegacyOSRedirection = value;
         }
      }
      
      private string vpLegacyOSRedirection;
      // Case-sensitive set. Values such as "VT100" must be given in upper case.
      [Parameter]
      
      
      
      
      
      [ValidateSet("ESCN", "LINUX", "SCO", "VT100", "VT400", "XTERMR6", "platform-default", IgnoreCase=false)]
      public string VpPuttyKeyPad
      {
         get
         {
            return this.vpPuttyKeyPad;
         }
         
         set
         {
            this.vpPuttyKeyPad = value;
         }
      }
      
      private string vpPuttyKeyPad;
      // "Always Enable" contains a space and must be quoted when passed on the command line.
      [Parameter]
      
      
      
      
      
      [ValidateSet("Always Enable", "Bootloader", "platform-default", IgnoreCase=false)]
      public string VpRedirectionAfterPOST
      {
         get
         {
            return this.vpRedirectionAfterPOST;
         }
         
         set
         {
            this.vpRedirectionAfterPOST = value;
         }
      }
      
      private string vpRedirectionAfterPOST;
      // Exact, case-sensitive values. "vt100" and "vt100-plus" are separate choices.
      [Parameter]
      
      
      
      
      
      [ValidateSet("pc-ansi", "platform-default", "vt-utf8", "vt100", "vt100-plus", IgnoreCase=false)]
      public string VpTerminalType
      {
         get
         {
            return this.vpTerminalType;
         }
         
         set
         {
            this.vpTerminalType = value;
         }
      }
      
      private string vpTerminalType;
      // Only the presence of this switch is tested downstream, so -Hierarchy:$false is also sent
      // as "true".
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
      
      private SwitchParameter hierarchy;
      // A filter expression that CmdletUtils.ConvertToAbstractFilter turns into a filter on the
      // biosVfConsoleRedirection class. It is ANDed with the other criteria.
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
      
      private string filter;
      // Extra property-to-value pairs, each becoming another equality condition. Entries with a
      // null or empty key are skipped.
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
      
      private Hashtable xtraProperty;
      
      // Copies each bound parameter into a new args object and sets its bit. Because
      // ProcessUcsTask tests these bits rather than checking values for null, an explicitly bound
      // empty value still produces a condition. The parameter set name is copied so ProcessUcsTask
      // can tell which parent property to read.
      protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
      {
         GetZalveroBiosVfConsoleRedirectionArgs args = new GetZalveroBiosVfConsoleRedirectionArgs();
         args.ParameterSetName = ParameterSetName;
         if (IsBound("BiosPlatformDefaults"))
         {
            args.BiosPlatformDefaults = biosPlatformDefaults;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS;
         }
         if (IsBound("BiosSettings"))
         {
            args.BiosSettings = biosSettings;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_BIOS_SETTINGS;
         }
         if (IsBound("Dn"))
         {
            args.Dn = dn;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_DN;
         }
         if (IsBound("VpBaudRate"))
         {
            args.VpBaudRate = vpBaudRate;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_BAUD_RATE;
         }
         if (IsBound("VpConsoleRedirection"))
         {
            args.VpConsoleRedirection = vpConsoleRedirection;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_CONSOLE_REDIRECTION;
         }
         if (IsBound("VpFlowControl"))
         {
            args.VpFlowControl = vpFlowControl;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_FLOW_CONTROL;
         }
         if (IsBound("VpLegacyOSRedirection"))
         {
            args.VpLegacyOSRedirection = vpLegacyOSRedirection;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_LEGACY_OSREDIRECTION;
         }
         if (IsBound("VpPuttyKeyPad"))
         {
            args.VpPuttyKeyPad = vpPuttyKeyPad;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_PUTTY_KEY_PAD;
         }
         if (IsBound("VpRedirectionAfterPOST"))
         {
            args.VpRedirectionAfterPOST = vpRedirectionAfterPOST;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_REDIRECTION_AFTER_POST;
         }
         if (IsBound("VpTerminalType"))
         {
            args.VpTerminalType = vpTerminalType;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_VP_TERMINAL_TYPE;
         }
         if (IsBound("Hierarchy"))
         {
            args.Hierarchy = hierarchy;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_HIERARCHY;
         }
         if (IsBound("Filter"))
         {
            args.Filter = filter;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_FILTER;
         }
         if (IsBound("XtraProperty"))
         {
            args.XtraProperty = xtraProperty;
            args.BoundParameters = args.BoundParameters | GetZalveroBiosVfConsoleRedirectionArgs.ARGS_PARAM_XTRA_PROPERTY;
         }
         
         return args;
      }
      
      // Picks the connection from a piped parent object, checking BiosPlatformDefaults first.
      // Returns null when neither parent is set or carries a handle.
      protected override BaseHandle[] DeductUcsHandle()
      {
         if ((this.biosPlatformDefaults != null) && (this.biosPlatformDefaults.GetHandle() != null))
         {
            return new BaseHandle[] { this.biosPlatformDefaults.GetHandle() };
         }
         if ((this.biosSettings != null) && (this.biosSettings.GetHandle() != null))
         {
            return new BaseHandle[] { this.biosSettings.GetHandle() };
         }
         return null;
      }
      
      // Forwards to the static worker and supplies the control block held by the base class.
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
      {
         ProcessUcsTask(task, hUcs, cmdletArgs, base.cb);
      }
      
      // A snapshot of one invocation's parameter values. BoundParameters records which of them the
      // user actually supplied.
      protected class GetZalveroBiosVfConsoleRedirectionArgs
         : UcsConnCmdlet.UcsCmdletArgs
      {
         public const string ARGS_PARAM_SET_ALL = "All";
         public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults";
         public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings";
         /// <summary>
         /// Each constant is a separate bit, from bit 0 to bit 12, so flags can be combined with OR
         /// and tested on their own. For example, binding only Dn and Filter gives 4 | 2048 = 2052.
         /// </summary>
         public const ulong ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = (ulong) 1UL << 0;
         public const ulong ARGS_PARAM_BIOS_SETTINGS = (ulong) 1UL << 1;
         public const ulong ARGS_PARAM_DN = (ulong) 1UL << 2;
         public const ulong ARGS_PARAM_VP_BAUD_RATE = (ulong) 1UL << 3;
         public const ulong ARGS_PARAM_VP_CONSOLE_REDIRECTION = (ulong) 1UL << 4;
         public const ulong ARGS_PARAM_VP_FLOW_CONTROL = (ulong) 1UL << 5;
         public const ulong ARGS_PARAM_VP_LEGACY_OSREDIRECTION = (ulong) 1UL << 6;
         public const ulong ARGS_PARAM_VP_PUTTY_KEY_PAD = (ulong) 1UL << 7;
         public const ulong ARGS_PARAM_VP_REDIRECTION_AFTER_POST = (ulong) 1UL << 8;
         public const ulong ARGS_PARAM_VP_TERMINAL_TYPE = (ulong) 1UL << 9;
         public const ulong ARGS_PARAM_HIERARCHY = (ulong) 1UL << 10;
         public const ulong ARGS_PARAM_FILTER = (ulong) 1UL << 11;
         public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 1UL << 12;

         public BiosPlatformDefaults BiosPlatformDefaults
         {
            get;
            set;
         }
         
         public BiosSettings BiosSettings
         {
            get;
            set;
         }
         
         public string Dn
         {
            get;
            set;
         }
         
         public string VpBaudRate
         {
            get;
            set;
         }
         
         public string VpConsoleRedirection
         {
            get;
            set;
         }
         
         public string VpFlowControl
         {
            get;
            set;
         }
         
         public string VpLegacyOSRedirection
         {
            get;
            set;
         }
         
         public string VpPuttyKeyPad
         {
            get;
            set;
         }
         
         public string VpRedirectionAfterPOST
         {
            get;
            set;
         }
         
         public string VpTerminalType
         {
            get;
            set;
         }
         
         public SwitchParameter Hierarchy
         {
            get;
            set;
         }
         
         public string Filter
         {
            get;
            set;
         }
         
         public Hashtable XtraProperty
         {
            get;
            set;
         }
      }
   }
}
#pragma warning restore 1591
