/*
 * Lists aaaLog objects matching the parameters the user supplied. GetCmdletArgs copies each bound
 * parameter into an args object and sets that parameter's bit in a mask. ProcessUcs hands the
 * batch of args objects to ProcessUcsTask. There each args object's bound parameters become an AND
 * of equality matches, the per-args groups are ORed, and the result is wrapped in a FilterFilter.
 * One class-resolve request for "aaaLog" is then sent, and its result goes to
 * HandleConfigResolveClass.
 */
using System;
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Function:  GetUcsCentralAaaLog
    /// Managed Object:  AaaLog
    /// DCOsComp:  CentralAAA
    /// Version:  Release2.1(0.450)
    /// Example:  Get-UcsCentralAaaLog -maxSize 500
    /// Get-UcsCentralAaaLog -size 0
    /// Get-UcsCentralAaaLog –purgeWindow 10
    /// </summary>

    [Cmdlet(VerbsCommon.Get, "UcsCentralAaaLog", DefaultParameterSetName = "All")]
    [OutputType(typeof(AaaLog), typeof(ManagedObject))]
    public class GetUcsCentralAaaLog : UcsCentralConnCmdlet
    {
        #region Cmdlet Parameters
        // Parameter sets: All

        [ValidateLength(0, 256)]
        [Parameter(Mandatory=false)]
        public string Dn { get; set; }


        /// <summary>
        /// PowerShell rejects values outside 500 to 100000 before the cmdlet runs; a bound value
        /// becomes an exact-match condition on maxSize, not a cap on the number of results.
        /// </summary>
        [ValidateRange(500, 100000)]
        [Parameter(Mandatory=false)]
        public uint MaxSize { get; set; }


        /// <summary>
        /// Accepted values are 10 to 250; a bound value is matched exactly against purgeWindow.
        /// </summary>
        [ValidateRange(10, 250)]
        [Parameter(Mandatory=false)]
        public uint PurgeWindow { get; set; }


        /// <summary>
        /// No range is enforced, so 0 is a valid criterion; because the default is also 0, only
        /// IsBound tells an explicit -Size 0 apart from an omitted parameter.
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint Size { get; set; }


        /// <summary>
        /// ProcessUcsTask tests only whether this switch was bound, not its value, so any binding
        /// of the switch sends "true" as the hierarchy flag.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SwitchParameter Hierarchy { get; set; }


        /// <summary>
        /// The text is parsed into a filter tree against the aaaLog class and ANDed with the other
        /// bound criteria.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Filter { get; set; }


        /// <summary>
        /// Each non-empty key becomes one more equality condition, and a null value is matched as
        /// an empty string.
        /// </summary>
        [Parameter(Mandatory=false)]
        public Hashtable XtraProperty { get; set; }

        #endregion

        #region Constructor
        public GetUcsCentralAaaLog()
        {
        }
        #endregion

        #region Object Properies
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralAaaLog";
        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Returns ExecuteTask for every handle and argument set, so the query is never skipped by
        /// this check.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ExecuteTask;
        }

        /// <summary>
        /// Receives the whole batch of args objects and builds a single query from all of them,
        /// rather than one request per args object.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one filter per args object, so an object matching any args set is returned.
            OrFilter woFilter = new OrFilter();
            foreach (Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs wCmdletArg in cmdletArgs)
            {
                // The args come from GetCmdletArgs, which always creates this type, so the cast
                // yields a usable object.
                GetUcsCentralAaaLogArgs castedArgs = wCmdletArg as GetUcsCentralAaaLogArgs;

                AndFilter andFilter = new AndFilter();

                // IsBound reads the BoundParameters bit mask filled in by GetCmdletArgs.
                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "aaaLog",
                            Property = "dn",
                            Value = castedArgs.Dn.ToString()
                        }
                    );
                }

                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_MAX_SIZE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "aaaLog",
                            Property = "maxSize",
                            Value = castedArgs.MaxSize.ToString()
                        }
                    );
                }


                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_PURGE_WINDOW))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "aaaLog",
                            Property = "purgeWindow",
                            Value = castedArgs.PurgeWindow.ToString()
                        }
                    );
                }

                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_SIZE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "aaaLog",
                            Property = "size",
                            Value = castedArgs.Size.ToString()
                        }
                    );
                }

                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string aKey in castedArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped rather than producing a condition with no
                        // property name.
                        if (!string.IsNullOrEmpty(aKey))
                        {
                            // The key's first letter is lowered to match the property name, e.g.
                            // key "Severity" gives property "severity".
                            andFilter.AddChild(
                                new EqFilter
                                {
                                    Class = "aaaLog",
                                    Property = CmdletUtils.FirstCharLower(aKey),
                                    Value = castedArgs.XtraProperty[aKey] == null? "": castedArgs.XtraProperty[aKey].ToString()
                                });
                        }
                    }
                }

                if (castedArgs.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed tree is adjusted for the aaaLog class before it joins the AND
                    // group.
                    AbstractFilter complexFilter = CmdletUtils.ConvertToAbstractFilter(castedArgs.Filter, "aaaLog");
                    CmdletUtils.FixFilter(complexFilter, "aaaLog");
                    andFilter.AddChild(complexFilter);
                }
                // With two or more conditions the AND group is kept, passed through
                // HandleFilterMaxComponentLimit. A single condition is added directly without an
                // AND wrapper. With none, this args object adds nothing to the OR.
                if(andFilter.GetChildCount() > 1)
                {
                    woFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        woFilter.AddChild(child);
                    }
                }
            }

            // Stays null when no args object contributed a condition, and that null is what the
            // request receives.
            FilterFilter impactFilter = null;
            // The same collapsing applies one level up: the OR is kept only when it has two or
            // more members.
            if (woFilter.GetChildCount() > 1)
            {
                impactFilter = new FilterFilter();
                impactFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, woFilter));
            }
            else if (woFilter.GetChildCount() == 1)
            {
                impactFilter = new FilterFilter();
                foreach (AbstractFilter child in woFilter.GetChild<AbstractFilter>())
                {
                    impactFilter.AddChild(child);
                }
            }

            // The hierarchy flag is read from the first args object only, so the batch must hold
            // at least one element.
            GetUcsCentralAaaLogArgs arg0 = cmdletArgs[0] as GetUcsCentralAaaLogArgs;
            // The flag goes to the request as the text "true" or "false", and cb.DumpXml is passed
            // through with it.
            ConfigResolveClass wasse = MethodFactory.ConfigResolveClass(
                hUcs,
                "aaaLog",
                impactFilter,
                arg0.IsBound(GetUcsCentralAaaLogArgs.ARGS_PARAM_HIERARCHY)? "true" : "false",
                cb.DumpXml); // AaaLog

            // Processes the response as AaaLog objects for this task.
            CmdletUtils.HandleConfigResolveClass<AaaLog>(task, hUcs, wasse, cb);
        }

        /// <summary>
        /// Copies only the parameters the user actually bound. An unbound uint reads as 0, so
        /// without the bit mask an omitted MaxSize could not be told from an explicit value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralAaaLogArgs wCmdletArgs = new GetUcsCentralAaaLogArgs();
            wCmdletArgs.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Dn"))
            {
                wCmdletArgs.Dn = this.Dn;
                // OR-ing keeps bits already set for earlier parameters; e.g. binding Dn and then
                // Size leaves the mask at 0x9.
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("MaxSize"))
            {
                wCmdletArgs.MaxSize = this.MaxSize;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_MAX_SIZE;
            }

            if (this.IsBound("PurgeWindow"))
            {
                wCmdletArgs.PurgeWindow = this.PurgeWindow;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_PURGE_WINDOW;
            }

            if (this.IsBound("Size"))
            {
                wCmdletArgs.Size = this.Size;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_SIZE;
            }

            if (this.IsBound("Hierarchy"))
            {
                wCmdletArgs.Hierarchy = this.Hierarchy;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_HIERARCHY;
            }

            if (this.IsBound("Filter"))
            {
                wCmdletArgs.Filter = this.Filter;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_FILTER;
            }

            if (this.IsBound("XtraProperty"))
            {
                wCmdletArgs.XtraProperty = this.XtraProperty;
                wCmdletArgs.BoundParameters |= GetUcsCentralAaaLogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return wCmdletArgs;
        }

        // This cmdlet does not support implicit FENVEZO handle parameter.

        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
        { return null; }

        /// <summary>
        /// UcsTaskCallback delegates method to processUcs, which will be executed either synchronously or asynchronously
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
             // Passes the inherited control block to the static worker, so the worker needs no
             // instance state beyond its arguments.
             ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Cmdlet Args
        /// <summary>
        /// Holds one invocation's parameter values together with the bit mask that says which of
        /// them were supplied.
        /// </summary>
        protected class GetUcsCentralAaaLogArgs : UcsCmdletArgs
        {
          // Constants for Parameter Sets
          public const string ARGS_PARAM_SET_ALL = "All";

          // Constants for Cmdlet parameters (members of UcsCmdletArgs.BoundParameters)
          public const ulong ARGS_PARAM_DN = 0x1;
          /// <summary>
          /// Each constant is a distinct power of two, so any combination of the seven parameters
          /// fits in one mask without overlap.
          /// </summary>
          public const ulong ARGS_PARAM_MAX_SIZE = 0x2;
          public const ulong ARGS_PARAM_PURGE_WINDOW = 0x4;
          public const ulong ARGS_PARAM_SIZE = 0x8;
          public const ulong ARGS_PARAM_HIERARCHY = 0x10;
          public const ulong ARGS_PARAM_FILTER = 0x20;
          public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40;


          /// <summary>
          /// These properties mirror the cmdlet parameters, and each is meaningful only when its
          /// bit is set in BoundParameters.
          /// </summary>
          public string Dn { get; set; }


          public uint MaxSize { get; set; }


          public uint PurgeWindow { get; set; }


          public uint Size { get; set; }


          public SwitchParameter Hierarchy { get; set; }


          public string Filter { get; set; }


          public Hashtable XtraProperty { get; set; }

        }
        #endregion
    }
}
