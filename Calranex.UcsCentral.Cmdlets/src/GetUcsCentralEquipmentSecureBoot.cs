/*
 * Retrieves equipmentSecureBoot objects from a UCS Central connection as a PowerShell Get cmdlet.
 * GetCmdletArgs copies each bound parameter into a GetUcsCentralEquipmentSecureBootArgs object and
 * sets a matching bit in its BoundParameters mask. ProcessUcs forwards to the static
 * ProcessUcsTask, which receives an array of such args objects. For each args object it ANDs
 * together equality, DN-prefix wildcard and LDAP-style filter terms, then ORs those terms across
 * the args objects into one FilterFilter. It sends a single ConfigResolveClass request for the
 * whole array. DeductUcsHandle takes the connection handle from a piped capability-provider object
 * when one carries a handle.
 */
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System;
using System.Management.Automation.Runspaces;
using System.Text.RegularExpressions;
namespace Calranex.UcsCentral.Cmdlets{
    #region Get-UcsCentralEquipmentSecureBoot
    /// <summary>
    /// With no parameters the default "All" set applies: no provider object is required, and if
    /// nothing else is bound no filter term is built, so ProcessUcsTask passes a null filter to
    /// ConfigResolveClass.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSecureBoot", DefaultParameterSetName = GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(EquipmentSecureBoot), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentSecureBoot : UcsCentralConnCmdlet
    {
        
        #region Metadata

        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralEquipmentSecureBoot";
        /// <summary>
        /// Holds the parameter values for one invocation. Each ARGS_PARAM_* constant is a distinct
        /// bit, from 1 to 512, in BoundParameters, and ProcessUcsTask tests these bits with
        /// IsBound. For example, binding Dn (8) and Name (64) gives a mask of 72.
        /// </summary>
        protected class GetUcsCentralEquipmentSecureBootArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// The three provider set names are spelled exactly like the matching provider
            /// parameters, so GetCmdletArgs can pass them to IsBound as parameter names.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
            public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
            public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
            /// <summary>
            /// The provider bits are set by GetCmdletArgs, but ProcessUcsTask picks the provider by
            /// ParameterSetName, not by these bits.
            /// </summary>
            public const UInt64 ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = (UInt64)1uL << 0;
            public const UInt64 ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = (UInt64)1uL << 1;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = (UInt64)1uL << 2;
            public string Dn { get; set; }
            public const UInt64 ARGS_PARAM_DN = (UInt64)1uL << 3;
            public string MinBiosVersion { get; set; }
            public const UInt64 ARGS_PARAM_MIN_BIOS_VERSION = (UInt64)1uL << 4;
            public string MinGarviliaVersion { get; set; }
            public const UInt64 ARGS_PARAM_MIN_GARVILIA_VERSION = (UInt64)1uL << 5;
            public string Name { get; set; }
            public const UInt64 ARGS_PARAM_NAME = (UInt64)1uL << 6;
            public SwitchParameter Hierarchy { get; set; }
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)1uL << 7;
            public string Filter { get; set; }
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)1uL << 8;
            public Hashtable XtraProperty { get; set; }
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)1uL << 9;
        } // Args class end

        #endregion

        #region Parameter EquipmentBladeCapProvider
        /// <summary>
        /// This parameter is mandatory only inside its own parameter set and accepts pipeline
        /// input, so piping a blade capability provider selects that set. Its Dn then limits
        /// results to objects below it.
        /// </summary>
        private EquipmentBladeCapProvider equipmentBladeCapProvider;
        /// <summary>
        /// <para>EquipmentBladeCapProvider instance to be passed as input</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true,ParameterSetName = GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER, Mandatory = true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider
        {
            get
            {
                return this.equipmentBladeCapProvider;
            }
            set
            {
                this.equipmentBladeCapProvider = value;
            }
        }
        #endregion

        #region Parameter RackUnitCapProvider
        /// <summary>
        /// Binding this parameter selects the RackUnitCapProvider set; its Dn becomes the DN prefix
        /// in ProcessUcsTask, and its handle is the second choice in DeductUcsHandle.
        /// </summary>
        private EquipmentRackUnitCapProvider rackUnitCapProvider;
        /// <summary>
        /// <para>RackUnitCapProvider instance to be passed as input</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true,ParameterSetName = GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER, Mandatory = true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider
        {
            get
            {
                return this.rackUnitCapProvider;
            }
            set
            {
                this.rackUnitCapProvider = value;
            }
        }
        #endregion

        #region Parameter EquipmentServerUnitCapProvider
        /// <summary>
        /// Binding this parameter selects the server-unit provider set; its handle is the last one
        /// DeductUcsHandle tries.
        /// </summary>
        private EquipmentServerUnitCapProvider equipmentServerUnitCapProvider;
        /// <summary>
        /// <para>EquipmentServerUnitCapProvider instance to be passed as input</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true,ParameterSetName = GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER, Mandatory = true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
        {
            get
            {
                return this.equipmentServerUnitCapProvider;
            }
            set
            {
                this.equipmentServerUnitCapProvider = value;
            }
        }
        #endregion

        #region Parameter Dn
        /// <summary>
        /// PowerShell rejects values longer than 256 characters before the setter runs. An empty
        /// string passes validation and is sent as an exact "dn" match.
        /// </summary>
        private string dn;
        /// <summary>
        /// <para>Distinguished name of the MO. (optional)</para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 256 )]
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
        #endregion

        #region Parameter MinBiosVersion
        /// <summary>
        /// Values are limited to 0–510 characters and are matched exactly, not as a minimum,
        /// against the minBiosVersion property.
        /// </summary>
        private string minBiosVersion;
        /// <summary>
        /// <para>BIOS version which supports secure boot. (optional)</para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string MinBiosVersion
        {
            get
            {
                return this.minBiosVersion;
            }
            set
            {
                this.minBiosVersion = value;
            }
        }
        #endregion

        #region Parameter MinGarviliaVersion
        /// <summary>
        /// Matched exactly against minGarviliaVersion; same 0–510 length limit as MinBiosVersion.
        /// </summary>
        private string minGarviliaVersion;
        /// <summary>
        /// <para>GARVILIA version which supports secure boot. (optional)</para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string MinGarviliaVersion
        {
            get
            {
                return this.minGarviliaVersion;
            }
            set
            {
                this.minGarviliaVersion = value;
            }
        }
        #endregion

        #region Parameter Name
        /// <summary>
        /// The pattern allows only letters, digits, '-', '.', ':' and '_', up to 16 characters. An
        /// empty string also matches the pattern.
        /// </summary>
        private string name;
        /// <summary>
        /// <para>Equipment secure boot variable (optional)</para>
        /// </summary>
        [Parameter]
        [ValidatePattern( "^[\\-\\.:_a-zA-Z0-9]{0,16}$" )]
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
        #endregion

        #region Parameter Hierarchy
        /// <summary>
        /// Downstream code reads only whether this parameter was bound, and only on the first args
        /// object. That state becomes the "true" or "false" hierarchy argument of
        /// ConfigResolveClass.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// <para>Download the full hierarchy</para>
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
        #endregion

        #region Parameter Filter
        /// <summary>
        /// The text is converted by CmdletUtils.ConvertToAbstractFilter against class
        /// equipmentSecureBoot, then ANDed with the other criteria rather than replacing them.
        /// </summary>
        private string filter;
        /// <summary>
        /// <para>Generic Filter - LDAP Filter Syntax (optional)</para>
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
        #endregion

        #region Parameter XtraProperty
        /// <summary>
        /// Each non-empty key becomes an equality term on the property whose name is the key with
        /// its first character lowercased. A null value is compared as an empty string.
        /// </summary>
        private Hashtable xtraProperty;
        /// <summary>
        /// <para>Xtra Properties for Cmdlet - Name-Value pair that define a property and the expected value (optional)</para>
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
        #endregion

        #region Constructors
        public GetUcsCentralEquipmentSecureBoot () 
        {
        }
        #endregion

        #region cmdlet processing methods

        #region method InProcessUcsCheck
        /// <summary>
        /// Returns OnlyTask no matter which handle or arguments are given.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs )
        {
             #region NonPolicy
             return UcsTaskType.OnlyTask;
        }
             #endregion NonPolicy
        #endregion

        #region method ProcessUcsTask
        /// <summary>
        /// Builds one OR term per args object: zero criteria add nothing, one criterion is added
        /// bare, and two or more are added as an AND after HandleFilterMaxComponentLimit. The OR is
        /// then unwrapped or limited the same way, wrapped in a FilterFilter and sent in a single
        /// ConfigResolveClass call whose results go to HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {

            #region NonPolicy
            // Collects the per-args terms, so results match any one of the args objects' criteria
            // sets.
            OrFilter orf = new OrFilter();
            foreach (GetUcsCentralEquipmentSecureBootArgs args in cmdletArgs)
            {
                #region NonPolicy
                // Stays null for the "All" set, so no DN-prefix term is added.
                string typeDn = null;

                #region NonPolicy
                // The matching provider property is mandatory in its set, so the selected case can
                // read its Dn.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER:
                    {

                        typeDn = args.EquipmentBladeCapProvider.Dn;
                        break;
                    }

                    case GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER:
                    {

                        typeDn = args.RackUnitCapProvider.Dn;
                        break;
                    }

                    case GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER:
                    {

                        typeDn = args.EquipmentServerUnitCapProvider.Dn;
                        break;
                    }
                     #endregion NonPolicy
                }

                // Every criterion of one args object goes into this AND, so they must all hold
                // together.
                AndFilter andf = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_DN)) 
                {
                    // Dn is already a string; ToString only restates it for the Value field.
                    andf.AddChild(new EqFilter()
                    { Class = "equipmentSecureBoot", Property = "dn", Value = args.Dn.ToString() });
                }

                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_MIN_BIOS_VERSION)) 
                {
                    andf.AddChild(new EqFilter()
                    { Class = "equipmentSecureBoot", Property = "minBiosVersion", Value = args.MinBiosVersion.ToString() });
                }

                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_MIN_GARVILIA_VERSION)) 
                {
                    andf.AddChild(new EqFilter()
                    { Class = "equipmentSecureBoot", Property = "minGarviliaVersion", Value = args.MinGarviliaVersion.ToString() });
                }

                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_NAME)) 
                {
                    andf.AddChild(new EqFilter()
                    { Class = "equipmentSecureBoot", Property = "name", Value = args.Name.ToString() });
                }

                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    // Keys are cast to string by the foreach, so each key in the table must be a
                    // string.
                    foreach (string prop in args.XtraProperty.Keys)
                    {
                        // Empty keys are skipped because they would give an empty property name.
                        if (!string.IsNullOrEmpty(prop))
                        {
                            // The class is fixed to equipmentSecureBoot, so extra properties can
                            // only name properties of that class.
                            andf.AddChild(new EqFilter()
                            {
                                Class = "equipmentSecureBoot",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = args.XtraProperty[prop] == null ? "" : args.XtraProperty[prop].ToString()
                            });
                        }
                    }
                }
                // Restricts results to DNs that start with the provider's DN followed by '/'.
                // Regex.Escape keeps regex metacharacters literal: a typeDn of "a.b" gives the
                // pattern "^a\.b/", which does not match "axb/".
                if (!string.IsNullOrEmpty(typeDn))
                {
                    andf.AddChild(new WcardFilter()
                    { Class = "equipmentSecureBoot", Property = "dn", Value = "^" + Regex.Escape(typeDn) + "/" });
                }

                if (args.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_FILTER)) 
                {
                    // FixFilter runs after conversion and before the term joins the AND.
                    AbstractFilter absf = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentSecureBoot");
                    CmdletUtils.FixFilter(absf, "equipmentSecureBoot");
                    andf.AddChild(absf);
                }
                // More than one child is kept as an AND, passed through
                // HandleFilterMaxComponentLimit. Exactly one child is moved into the OR without
                // the AND wrapper. With none, this args object adds no term at all.
                if (andf.GetChildCount() > 1)
                {
                    orf.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andf));
                }
                else
                {
                    if (andf.GetChildCount() == 1)
                    {
                        foreach (AbstractFilter f in andf.GetChild<AbstractFilter>()) 
                        {
                            orf.AddChild(f);
                        }
                    }
                }
            }
             #endregion NonPolicy
            // Stays null when no args object produced a term, and that null is what gets passed to
            // ConfigResolveClass.
            FilterFilter f1 = null;
            // Two or more OR terms are wrapped through HandleFilterMaxComponentLimit. A single
            // term is placed directly under the FilterFilter.
            if (orf.GetChildCount() > 1)
            {
                f1 = new FilterFilter();
                f1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orf));
            }

            else if (orf.GetChildCount() == 1)
            {
                f1 = new FilterFilter();
                foreach (AbstractFilter f in orf.GetChild<AbstractFilter>())
                {
                    f1.AddChild(f);
                }
            }
            // Only the first args object decides the hierarchy flag for the whole request, and
            // cmdletArgs must have at least one element or this indexing throws.
            GetUcsCentralEquipmentSecureBootArgs args1 = (GetUcsCentralEquipmentSecureBootArgs) cmdletArgs[0];
            // The class name, the filter, the hierarchy flag as the string "true" or "false", and
            // cb.DumpXml all go into a single request.
            ConfigResolveClass ccrvStatus = MethodFactory.ConfigResolveClass(hUcs, "equipmentSecureBoot", f1, (args1.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            // Results are handled as EquipmentSecureBoot objects.
            CmdletUtils.HandleConfigResolveClass<EquipmentSecureBoot>(task, hUcs, ccrvStatus, cb);
            #endregion NonPolicy

        } // process end

        #endregion

        #region prepare cmdlet args

        #region Generated 

        #region method GetCmdletArgs
        /// <summary>
        /// Unbound parameters keep their default values and their bits stay clear, so
        /// ProcessUcsTask ignores them. The parameter set name is copied so the provider switch can
        /// run without the cmdlet instance.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            #region GenericPolicy 
            // Guard Code 
            UcsCmdletArgs cmdletArgs = new GetUcsCentralEquipmentSecureBootArgs();
            // Standard Code for setting Platform Args.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            // The set-name constant is used here as a parameter name; this works only because the
            // two strings are equal.
            if (this.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).EquipmentBladeCapProvider = this.EquipmentBladeCapProvider;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER);
            }
            if (this.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).RackUnitCapProvider = this.RackUnitCapProvider;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER);
            }
            if (this.IsBound(GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).EquipmentServerUnitCapProvider = this.EquipmentServerUnitCapProvider;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER);
            }
            // Bound state is checked by parameter name, not by value, so an explicitly bound empty
            // string still sets ARGS_PARAM_DN.
            if (this.IsBound("Dn"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).Dn = this.Dn;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_DN);
            }
            if (this.IsBound("MinBiosVersion"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).MinBiosVersion = this.MinBiosVersion;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_MIN_BIOS_VERSION);
            }
            if (this.IsBound("MinGarviliaVersion"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).MinGarviliaVersion = this.MinGarviliaVersion;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_MIN_GARVILIA_VERSION);
            }
            if (this.IsBound("Name"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).Name = this.Name;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_NAME);
            }
            // The bit is set whenever the switch was bound, whatever value it was given.
            if (this.IsBound("Hierarchy"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).Hierarchy = this.Hierarchy;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_HIERARCHY);
            }
            if (this.IsBound("Filter"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).Filter = this.Filter;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_FILTER);
            }
            if (this.IsBound("XtraProperty"))
            {
                ((GetUcsCentralEquipmentSecureBootArgs) cmdletArgs).XtraProperty = this.XtraProperty;
                cmdletArgs.BoundParameters = (cmdletArgs.BoundParameters | GetUcsCentralEquipmentSecureBootArgs.ARGS_PARAM_XTRA_PROPERTY);
            }
            return cmdletArgs;
            #endregion GenericPolicy
        }
        #endregion
        #endregion

        #region method DeductUcsHandle
        /// <summary>
        /// Tries the blade, rack-unit and server-unit providers in that order and returns the first
        /// non-null handle as a one-element array.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            #region NonPolicy
            // Deduce from Parameters
            if(equipmentBladeCapProvider != null && equipmentBladeCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {equipmentBladeCapProvider.GetHandle()};
            }

            if(rackUnitCapProvider != null && rackUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {rackUnitCapProvider.GetHandle()};
            }

            if(equipmentServerUnitCapProvider != null && equipmentServerUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {equipmentServerUnitCapProvider.GetHandle()};
            }

            // No provider with a handle was bound, so null is returned.
            return null;
             #endregion NonPolicy
        }
        #endregion

        #region method ProcessUcs
        /// <summary>
        /// Forwards the task, handle and full args array, together with cb, to the static
        /// ProcessUcsTask.
        /// </summary>
        protected  override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
             #region Script
             ProcessUcsTask(task, hUcs, cmdletArgs, cb);
             #endregion Script
        }
        #endregion

        #endregion

        #endregion
    }
    #endregion
}
