/*
 * Builds one class query for EquipmentPsu objects from one or more argument sets, then passes it
 * to CmdletUtils.HandleConfigResolveClass. Within each argument set, every bound property becomes
 * an equality condition, a parent object adds DN pattern conditions, and a free-form filter text
 * is converted and appended, all under one AND. The per-set results are OR-ed together, wrapped in
 * a FilterFilter, and turned into a single MethodFactory.ConfigResolveClass request.
 * ProcessUcsCheck returns the default task type for every input, and ProcessUcs in the companion
 * body file forwards to ProcessUcsTask.
 */
#pragma warning disable 1591

using System.Management.Automation;
using Calranex.Zalvero;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "ZalveroPsu", DefaultParameterSetName = "All"), OutputType(new System.Type[] { typeof(EquipmentPsu), typeof(Calranex.Ucs.Core.ManagedObject) })]
    public partial class GetZalveroPsu : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroPsu";

        // Returns UcsTaskType.Default without looking at the handle or the arguments.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {

            return UcsTaskType.Default;

        }


        // Declared static and new, so it hides the base member instead of overriding it;
        // ProcessUcs calls it explicitly. It receives every collected argument set and issues a
        // single query covering all of them.
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one entry per argument set that contributed at least one condition; sets
            // with none add nothing here.
            var allFilter = new OrFilter();

            foreach (var paramArg in cmdletArgs)
            {
                var args = paramArg as GetZalveroPsuArgs;

                string scope = null;

                // Only the three parent-object sets produce a scope; the default "All" set leaves
                // scope null, so no DN pattern is added below.
                switch (args.ParameterSetName)
                {
                    case "RackUnit":
                        scope = args.RackUnit.Dn;
                        break;
                    case "ServerNode":
                        scope = args.ServerNode.Dn;
                        break;
                    case "Chassis":
                        scope = args.Chassis.Dn;
                        break;
                }
                // Every condition for this one argument set goes under this AND, so a PSU must
                // satisfy all of them to match.
                AndFilter andFilter = new AndFilter();


                // Each block below runs only when its flag was set in GetCmdletArgs, so an unbound
                // parameter never becomes a condition even though its property holds a default
                // value.
                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_DN))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyDn, Value = args.Dn.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_FW_VERSION))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyFwVersion, Value = args.FwVersion.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_ID))
                {

                    // Id is a uint, so its decimal text is compared; for example, Id 2 becomes the
                    // value "2".
                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyId, Value = args.Id.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_INPUT))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyInput, Value = args.Input.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_MAX_OUTPUT))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyMaxOutput, Value = args.MaxOutput.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_MODEL))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyModel, Value = args.Model.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_OPERABILITY))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyOperability, Value = args.Operability.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_PID))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyPid, Value = args.Pid.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_POWER))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyPower, Value = args.Power.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_PRESENCE))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyPresence, Value = args.Presence.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_SERIAL))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertySerial, Value = args.Serial.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_THERMAL))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyThermal, Value = args.Thermal.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_VENDOR))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyVendor, Value = args.Vendor.ToString() });

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_VOLTAGE))
                {

                    andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyVoltage, Value = args.Voltage.ToString() });

                }


                // Every non-empty key adds one more equality condition. A key whose value is null
                // is compared with an empty string instead of throwing on ToString.
                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (var key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty((string)key))
                            andFilter.AddChild(new EqFilter { Class = EquipmentPsu.ConstClassId, Property = CmdletUtils.FirstCharLower((string)key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                    }
                }

                // Example: a Chassis DN of "sys/chassis-1" escapes unchanged and gives the pattern
                // "^sys/chassis-1/", which matches any DN beneath that chassis at any depth.
                if (!string.IsNullOrEmpty(scope))
                {

                    andFilter.AddChild(new WcardFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyDn, Value = @"^" + System.Text.RegularExpressions.Regex.Escape(scope) + @"/" });

                    // The second pattern "^sys/chassis-1/[^/]+$" allows exactly one more DN
                    // segment, so only direct children remain. PowerShell accepts LimitScope only
                    // in the Chassis set.
                    if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter { Class = EquipmentPsu.ConstClassId, Property = EquipmentPsu.ConstPropertyDn, Value = @"^" + System.Text.RegularExpressions.Regex.Escape(scope) + @"/[^/]+$" });
                    }

                }

                if (args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_FILTER))
                {

                    // The user's filter text is converted against the EquipmentPsu class before
                    // being adjusted.
                    var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, EquipmentPsu.ConstClassId);
                    // The converted filter is adjusted for this class, and differently when the
                    // connected endpoint's model type is GARVILIA_B.
                    CmdletUtils.FixFilter(filter, EquipmentPsu.ConstClassId, (hUcs as ZalveroHandle).ModelType == ModelType.GARVILIA_B);

                    // The converted filter becomes one more AND child, so it narrows the result
                    // alongside the parameter conditions.
                    andFilter.AddChild(filter);
                }

                // With two or more conditions the AND is passed through
                // HandleFilterMaxComponentLimit. With exactly one, that child is added on its own,
                // which avoids a single-child AND wrapper.
                if (andFilter.GetChildCount() > 1)
                {
                    allFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var child in andFilter.GetChild<AbstractFilter>())
                        allFilter.AddChild(child);
                }
            }
            {
                // Stays null when no argument set contributed any condition, and that null is what
                // goes into ConfigResolveClass.
                FilterFilter filter = null;
                // Mirrors the per-set step: several OR entries go through
                // HandleFilterMaxComponentLimit, while a single entry is placed directly under the
                // FilterFilter.
                if (allFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, allFilter));
                }
                else if (allFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (var child in allFilter.GetChild<AbstractFilter>())
                        filter.AddChild(child);
                }
                {

                    // Only the first argument set decides the hierarchy flag, even though the
                    // filter combines all the sets.
                    var args = cmdletArgs[0] as GetZalveroPsuArgs;
                    {
                        // The hierarchy choice is sent as the literal text "true" or "false", and
                        // cb.DumpXml is forwarded unchanged.
                        ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                            hUcs, EquipmentPsu.ConstClassId, filter, args.IsBound(GetZalveroPsuArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                        CmdletUtils.HandleConfigResolveClass<EquipmentPsu>(task, hUcs, configResolveClass, cb);
                    }
                }
            }

        }

    }
}
