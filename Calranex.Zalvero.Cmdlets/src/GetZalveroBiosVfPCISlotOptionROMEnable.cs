/*
 * Implements a PowerShell Get cmdlet that queries the connected server for managed objects of
 * class biosVfPCISlotOptionROMEnable. It hands the result to CmdletUtils.HandleConfigResolveClass,
 * typed as BiosVfPCISlotOptionROMEnable. GetCmdletArgs copies every bound parameter into a
 * GetZalveroBiosVfPCISlotOptionROMEnableArgs record and sets one bit per parameter in
 * BoundParameters. The static ProcessUcsTask tests those bits to decide which equality terms to
 * build. Each record becomes one AND group, optionally limited to descendants of a piped
 * BiosPlatformDefaults or BiosSettings object, and the groups are ORed into one filter for a
 * single ConfigResolveClass call. DeductUcsHandle lets a piped parent object supply the connection
 * handle, and ProcessUcs joins the instance's cb to the static task.
 */
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// The Cmdlet attribute makes "All" the default parameter set. When no parent object is piped,
    /// the call runs in "All". No case of the switch in ProcessUcsTask matches "All", so parentDn
    /// stays null and the search is not limited to any parent. OutputType lists both the typed
    /// class and the generic ManagedObject.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroBiosVfPCISlotOptionROMEnable", DefaultParameterSetName = "All")]
    [OutputType(typeof(BiosVfPCISlotOptionROMEnable), typeof(ManagedObject))]
    public class GetZalveroBiosVfPCISlotOptionROMEnable : ZalveroConnCmdlet
    {
        const string VERB = "Get";
        const string NOUN = "ZalveroBiosVfPCISlotOptionROMEnable";

        /// <summary>
        /// This parameter is mandatory only inside the "BiosPlatformDefaults" set and binds from
        /// the pipeline, so piping such an object selects that set. ProcessUcsTask then uses the
        /// object's Dn as the parent prefix, and DeductUcsHandle takes the object's handle before
        /// it looks at BiosSettings.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "BiosPlatformDefaults")]
				public BiosPlatformDefaults BiosPlatformDefaults { get; set; }
        /// <summary>
        /// Plays the same role as BiosPlatformDefaults, but in the "BiosSettings" set. The two
        /// parameters belong to different sets, so one invocation binds at most one of them. The Dn
        /// of the bound object limits results to objects whose dn lies below it.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "BiosSettings")]
				public BiosSettings BiosSettings { get; set; }
        /// <summary>
        /// ValidateLength caps the value at 255 characters. When bound, Dn becomes an exact
        /// EqFilter on the "dn" property, not a prefix match. It can be combined with a piped
        /// parent, and both terms then sit in the same AND group of that record.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Dn()]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn { get; set; }

        /// <summary>
        /// ValidateSet with IgnoreCase = false compares case-sensitively, which is why both
        /// "Enabled" and "enabled", and both "Disabled" and "disabled", are listed. "ENABLED" is
        /// rejected during binding. The accepted text reaches the vpIOESlot1State EqFilter
        /// unchanged, so "Enabled" and "enabled" are two different filter values. The flag bit is
        /// 0x8.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        public string VpIOESlot1State { get; set; }

        /// <summary>
        /// VpIOESlot2State uses the same seven case-sensitive values as VpIOESlot1State and filters
        /// on vpIOESlot2State. Its flag is 0x10, the bit after 0x8, because flags are handed out in
        /// declaration order.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpIOESlot2State { get; set; }

        /// <summary>
        /// Link-speed parameters take a separate six-value set: Auto, Disabled, GEN1, GEN2, GEN3
        /// and platform-default. There are no lowercase variants, so "auto" or "gen3" fail
        /// validation at binding. VpSlot10LinkSpeed filters on vpSlot10LinkSpeed with flag 0x20.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot10LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot10State, flag 0x40, maps to the vpSlot10State property. Like every state parameter
        /// here, it carries the library's Boolean attribute alongside ValidateSet. The filter
        /// receives the string exactly as the caller typed it.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot10State { get; set; }

        /// <summary>
        /// VpSlot1LinkSpeed is declared after the slot-10 pair, and its flag 0x80 follows that
        /// position, not the slot number. When pairing a parameter with its constant, go by
        /// declaration order.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot1State, flag 0x100, filters on vpSlot1State. Binding it together with Dn gives
        /// BoundParameters 0x4 | 0x100 = 0x104, and ProcessUcsTask then builds two EqFilters in one
        /// AND group.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot1State { get; set; }

        /// <summary>
        /// VpSlot2LinkSpeed, flag 0x200, adds an EqFilter on vpSlot2LinkSpeed only when bound.
        /// Leaving it out adds no term, so it never narrows a search by default.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot2State, flag 0x400, sends its case-sensitive value to vpSlot2State. For example,
        /// "UEFI Only" is sent with its space and capitals kept.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        public string VpSlot2State { get; set; }

        /// <summary>
        /// VpSlot3LinkSpeed, flag 0x800, filters on vpSlot3LinkSpeed and accepts only the six
        /// link-speed values listed.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlot3LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot3State, flag 0x1000, filters on vpSlot3State. Passing "platform-default" matches
        /// objects whose property holds that literal text; it is not expanded to any other value.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlot3State { get; set; }

        /// <summary>
        /// VpSlot4LinkSpeed, flag 0x2000, filters on vpSlot4LinkSpeed. Combining it with
        /// VpSlot4State ANDs both terms, so only objects that match both values are returned.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot4LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot4State, flag 0x4000, filters on vpSlot4State with the seven case-sensitive state
        /// values.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot4State { get; set; }

        /// <summary>
        /// VpSlot5LinkSpeed, flag 0x8000 (bit 15), filters on vpSlot5LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot5LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot5State, flag 0x10000, is the first flag past 16 bits. It filters on vpSlot5State.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        public string VpSlot5State { get; set; }

        /// <summary>
        /// VpSlot6LinkSpeed, flag 0x20000, filters on vpSlot6LinkSpeed with the six link-speed
        /// values.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlot6LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot6State, flag 0x40000, filters on vpSlot6State.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlot6State { get; set; }

        /// <summary>
        /// VpSlot7LinkSpeed, flag 0x80000, filters on vpSlot7LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot7LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot7State, flag 0x100000, filters on vpSlot7State. Its attributes are listed in a
        /// different order from its neighbours, but it binds and filters the same way.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlot7State { get; set; }

        /// <summary>
        /// VpSlot8LinkSpeed, flag 0x200000, filters on vpSlot8LinkSpeed.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlot8LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot8State, flag 0x400000, filters on vpSlot8State.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlot8State { get; set; }

        /// <summary>
        /// VpSlot9LinkSpeed, flag 0x800000, filters on vpSlot9LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlot9LinkSpeed { get; set; }

        /// <summary>
        /// VpSlot9State, flag 0x1000000, filters on vpSlot9State. This completes the numbered slot
        /// pairs; the parameters after it are named slots.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlot9State { get; set; }

        /// <summary>
        /// VpSlotFLOMLinkSpeed, flag 0x2000000, filters on vpSlotFLOMLinkSpeed. It has no matching
        /// state parameter in this cmdlet.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotFLOMLinkSpeed { get; set; }

        /// <summary>
        /// VpSlotFrontSlot5LinkSpeed, flag 0x4000000, filters on vpSlotFrontSlot5LinkSpeed. It is a
        /// link-speed-only parameter.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotFrontSlot5LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotFrontSlot6LinkSpeed, flag 0x8000000, filters on vpSlotFrontSlot6LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotFrontSlot6LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotHBALinkSpeed, flag 0x10000000, filters on vpSlotHBALinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotHBALinkSpeed { get; set; }

        /// <summary>
        /// VpSlotHBAState, flag 0x20000000, filters on vpSlotHBAState with the seven state values.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotHBAState { get; set; }

        /// <summary>
        /// VpSlotIOEMezz1LinkSpeed, flag 0x40000000, filters on vpSlotIOEMezz1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotIOEMezz1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotIOEMezz1State, flag 0x80000000, takes bit 31, the last bit that fits in 32 bits.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        public string VpSlotIOEMezz1State { get; set; }

        /// <summary>
        /// VpSlotIOENVMe1LinkSpeed, flag 0x100000000, is the first flag above 32 bits. It filters
        /// on vpSlotIOENVMe1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotIOENVMe1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotIOENVMe1State, flag 0x200000000, filters on vpSlotIOENVMe1State.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        public string VpSlotIOENVMe1State { get; set; }

        /// <summary>
        /// VpSlotIOENVMe2LinkSpeed, flag 0x400000000, filters on vpSlotIOENVMe2LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotIOENVMe2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotIOENVMe2State, flag 0x800000000, filters on vpSlotIOENVMe2State.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotIOENVMe2State { get; set; }

        /// <summary>
        /// VpSlotIOESlot1LinkSpeed, flag 0x1000000000, filters on vpSlotIOESlot1LinkSpeed. It is
        /// separate from VpIOESlot1State, which filters a property with a different name.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotIOESlot1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotIOESlot2LinkSpeed, flag 0x2000000000, filters on vpSlotIOESlot2LinkSpeed.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlotIOESlot2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotMLOMLinkSpeed, flag 0x4000000000, filters on vpSlotMLOMLinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotMLOMLinkSpeed { get; set; }

        /// <summary>
        /// VpSlotMLOMState, flag 0x8000000000, filters on vpSlotMLOMState.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotMLOMState { get; set; }

        /// <summary>
        /// Unlike the other link-speed parameters, VpSlotMLinkSpeed accepts only five values and
        /// has no "Auto". Passing "Auto" fails at binding. It filters on vpSlotMLinkSpeed with flag
        /// 0x10000000000.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotMLinkSpeed { get; set; }

        /// <summary>
        /// VpSlotMezzState, flag 0x20000000000, filters on vpSlotMezzState.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotMezzState { get; set; }

        /// <summary>
        /// VpSlotN1State, flag 0x40000000000, filters on vpSlotN1State. It is a state-only
        /// parameter with no link speed.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlotN1State { get; set; }

        /// <summary>
        /// VpSlotN2State, flag 0x80000000000, filters on vpSlotN2State.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotN2State { get; set; }

        /// <summary>
        /// VpSlotRiser1LinkSpeed, flag 0x100000000000, filters on vpSlotRiser1LinkSpeed. The
        /// per-slot riser speeds that follow are independent parameters, and each adds its own
        /// term.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser1Slot1LinkSpeed, flag 0x200000000000, filters on vpSlotRiser1Slot1LinkSpeed.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlotRiser1Slot1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser1Slot2LinkSpeed, flag 0x400000000000, filters on vpSlotRiser1Slot2LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser1Slot2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser1Slot3LinkSpeed, flag 0x800000000000, filters on vpSlotRiser1Slot3LinkSpeed.
        /// </summary>
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        public string VpSlotRiser1Slot3LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser2LinkSpeed, flag 0x1000000000000, filters on vpSlotRiser2LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser2Slot4LinkSpeed, flag 0x2000000000000, filters on vpSlotRiser2Slot4LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser2Slot4LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser2Slot5LinkSpeed, flag 0x4000000000000, filters on vpSlotRiser2Slot5LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser2Slot5LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotRiser2Slot6LinkSpeed, flag 0x8000000000000, filters on vpSlotRiser2Slot6LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotRiser2Slot6LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSASState, flag 0x10000000000000, filters on vpSlotSASState.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotSASState { get; set; }

        /// <summary>
        /// VpSlotSBMezz1LinkSpeed, flag 0x20000000000000, filters on vpSlotSBMezz1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSBMezz1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSBMezz1State, flag 0x40000000000000, filters on vpSlotSBMezz1State.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotSBMezz1State { get; set; }

        /// <summary>
        /// VpSlotSBNVMe1LinkSpeed, flag 0x80000000000000, filters on vpSlotSBNVMe1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSBNVMe1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSBNVMe1State, flag 0x100000000000000, filters on vpSlotSBNVMe1State.
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSBNVMe1State { get; set; }

        /// <summary>
        /// VpSlotSIOC1LinkSpeed, flag 0x200000000000000, filters on vpSlotSIOC1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSIOC1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSIOC1State, flag 0x400000000000000, filters on vpSlotSIOC1State.
        /// </summary>
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotSIOC1State { get; set; }

        /// <summary>
        /// VpSlotSIOC2LinkSpeed, flag 0x800000000000000, filters on vpSlotSIOC2LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSIOC2LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSIOC2State, flag 0x1000000000000000, is the last state parameter. It filters on
        /// vpSlotSIOC2State.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Disabled",
            "Enabled",
            "Legacy Only",
            "UEFI Only",
            "disabled",
            "enabled",
            "platform-default",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string VpSlotSIOC2State { get; set; }

        /// <summary>
        /// VpSlotSSDSlot1LinkSpeed, flag 0x2000000000000000, filters on vpSlotSSDSlot1LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSSDSlot1LinkSpeed { get; set; }

        /// <summary>
        /// VpSlotSSDSlot2LinkSpeed, flag 0x4000000000000000, is the last filtering parameter with a
        /// flag. It maps to vpSlotSSDSlot2LinkSpeed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "Auto",
            "Disabled",
            "GEN1",
            "GEN2",
            "GEN3",
            "platform-default",
            IgnoreCase = false
        )]
        public string VpSlotSSDSlot2LinkSpeed { get; set; }

        /// <summary>
        /// Hierarchy is not a filter term. ProcessUcsTask turns whether its flag is set on the
        /// first record into the "true" or "false" hierarchy argument of ConfigResolveClass.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// Free-form filter text. It is converted into a filter tree for the
        /// biosVfPCISlotOptionROMEnable class and ANDed with the other terms of the same record.
        /// </summary>
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// Extra property-to-value pairs for properties that have no dedicated parameter. Each
        /// non-empty key becomes one more EqFilter in the record's AND group.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Carries one invocation's bound values from GetCmdletArgs to the static ProcessUcsTask,
        /// which sees only these records and the handle, never the cmdlet instance. The
        /// BoundParameters bits record which properties hold caller input, so ProcessUcsTask can
        /// tell a bound value from a default one.
        /// </summary>
        protected class GetZalveroBiosVfPCISlotOptionROMEnableArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The set names must equal the ParameterSetName strings in the Parameter attributes,
            /// because ProcessUcsTask switches on args.ParameterSetName against these constants. A
            /// name that matches no case leaves parentDn null and drops the parent prefix.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults";
            public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings";
            /// <summary>
            /// Each flag is a single bit of a UInt64, assigned in declaration order from 0x1
            /// upward. GetCmdletArgs ORs a parameter's bit into BoundParameters when it is bound,
            /// and ProcessUcsTask tests the same bit through args.IsBound before it reads the
            /// value.
            /// </summary>
            public const UInt64 ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = 0x0000000000000001;
            public const UInt64 ARGS_PARAM_BIOS_SETTINGS = 0x0000000000000002;
            public const UInt64 ARGS_PARAM_DN = 0x0000000000000004;
            public const UInt64 ARGS_PARAM_VP_IOESLOT1_STATE = 0x0000000000000008;
            public const UInt64 ARGS_PARAM_VP_IOESLOT2_STATE = 0x0000000000000010;
            public const UInt64 ARGS_PARAM_VP_SLOT10_LINK_SPEED = 0x0000000000000020;
            public const UInt64 ARGS_PARAM_VP_SLOT10_STATE = 0x0000000000000040;
            public const UInt64 ARGS_PARAM_VP_SLOT1_LINK_SPEED = 0x0000000000000080;
            public const UInt64 ARGS_PARAM_VP_SLOT1_STATE = 0x0000000000000100;
            public const UInt64 ARGS_PARAM_VP_SLOT2_LINK_SPEED = 0x0000000000000200;
            public const UInt64 ARGS_PARAM_VP_SLOT2_STATE = 0x0000000000000400;
            public const UInt64 ARGS_PARAM_VP_SLOT3_LINK_SPEED = 0x0000000000000800;
            public const UInt64 ARGS_PARAM_VP_SLOT3_STATE = 0x0000000000001000;
            public const UInt64 ARGS_PARAM_VP_SLOT4_LINK_SPEED = 0x0000000000002000;
            public const UInt64 ARGS_PARAM_VP_SLOT4_STATE = 0x0000000000004000;
            public const UInt64 ARGS_PARAM_VP_SLOT5_LINK_SPEED = 0x0000000000008000;
            public const UInt64 ARGS_PARAM_VP_SLOT5_STATE = 0x0000000000010000;
            public const UInt64 ARGS_PARAM_VP_SLOT6_LINK_SPEED = 0x0000000000020000;
            public const UInt64 ARGS_PARAM_VP_SLOT6_STATE = 0x0000000000040000;
            public const UInt64 ARGS_PARAM_VP_SLOT7_LINK_SPEED = 0x0000000000080000;
            public const UInt64 ARGS_PARAM_VP_SLOT7_STATE = 0x0000000000100000;
            public const UInt64 ARGS_PARAM_VP_SLOT8_LINK_SPEED = 0x0000000000200000;
            public const UInt64 ARGS_PARAM_VP_SLOT8_STATE = 0x0000000000400000;
            public const UInt64 ARGS_PARAM_VP_SLOT9_LINK_SPEED = 0x0000000000800000;
            public const UInt64 ARGS_PARAM_VP_SLOT9_STATE = 0x0000000001000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_FLOMLINK_SPEED = 0x0000000002000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_FRONT_SLOT5_LINK_SPEED = 0x0000000004000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_FRONT_SLOT6_LINK_SPEED = 0x0000000008000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_HBALINK_SPEED = 0x0000000010000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_HBASTATE = 0x0000000020000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOEMEZZ1_LINK_SPEED = 0x0000000040000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOEMEZZ1_STATE = 0x0000000080000000;
            /// <summary>
            /// Values from here on exceed 32 bits, which is why the flags are UInt64; a 32-bit
            /// field would lose this and every later flag.
            /// </summary>
            public const UInt64 ARGS_PARAM_VP_SLOT_IOENVME1_LINK_SPEED = 0x0000000100000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOENVME1_STATE = 0x0000000200000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOENVME2_LINK_SPEED = 0x0000000400000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOENVME2_STATE = 0x0000000800000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOESLOT1_LINK_SPEED = 0x0000001000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_IOESLOT2_LINK_SPEED = 0x0000002000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_MLOMLINK_SPEED = 0x0000004000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_MLOMSTATE = 0x0000008000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_MLINK_SPEED = 0x0000010000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_MEZZ_STATE = 0x0000020000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_N1_STATE = 0x0000040000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_N2_STATE = 0x0000080000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER1_LINK_SPEED = 0x0000100000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER1_SLOT1_LINK_SPEED = 0x0000200000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER1_SLOT2_LINK_SPEED = 0x0000400000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER1_SLOT3_LINK_SPEED = 0x0000800000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER2_LINK_SPEED = 0x0001000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER2_SLOT4_LINK_SPEED = 0x0002000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER2_SLOT5_LINK_SPEED = 0x0004000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_RISER2_SLOT6_LINK_SPEED = 0x0008000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SASSTATE = 0x0010000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SBMEZZ1_LINK_SPEED = 0x0020000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SBMEZZ1_STATE = 0x0040000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SBNVME1_LINK_SPEED = 0x0080000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SBNVME1_STATE = 0x0100000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SIOC1_LINK_SPEED = 0x0200000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SIOC1_STATE = 0x0400000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SIOC2_LINK_SPEED = 0x0800000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SIOC2_STATE = 0x1000000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SSDSLOT1_LINK_SPEED = 0x2000000000000000;
            public const UInt64 ARGS_PARAM_VP_SLOT_SSDSLOT2_LINK_SPEED = 0x4000000000000000;
            /// <summary>
            /// Hierarchy takes 0x8000000000000000, the top bit, so all 64 bits of the field are now
            /// in use. A further flagged parameter would not fit in this field.
            /// </summary>
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x8000000000000000;
            /// <summary>
            /// Filter and XtraProperty carry 0, so ORing them leaves BoundParameters unchanged.
            /// ProcessUcsTask decides on these two by testing the properties for null instead of
            /// testing a bit.
            /// </summary>
            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000000000;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000000;

            /// <summary>
            /// Read only when ParameterSetName is "BiosPlatformDefaults". The object's Dn then
            /// becomes the regex prefix that limits results to its descendants.
            /// </summary>
            public BiosPlatformDefaults BiosPlatformDefaults
            {
              get;
              set;
            }
            /// <summary>
            /// Read only in the "BiosSettings" set, and used the same way as BiosPlatformDefaults.
            /// </summary>
            public BiosSettings BiosSettings
            {
              get;
              set;
            }
            /// <summary>
            /// Compared for exact equality with the "dn" property. It is independent of the parent
            /// prefix, and both terms can be present in one record.
            /// </summary>
            public string Dn
            {
              get;
              set;
            }
            /// <summary>
            /// The string properties from here to VpSlotSSDSlot2LinkSpeed mirror the cmdlet
            /// parameters one for one and hold already-validated text. An unbound one keeps its
            /// default and is never read, because each read in ProcessUcsTask sits behind the
            /// matching IsBound test.
            /// </summary>
            public string VpIOESlot1State
            {
              get;
              set;
            }
            public string VpIOESlot2State
            {
              get;
              set;
            }
            public string VpSlot10LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot10State
            {
              get;
              set;
            }
            public string VpSlot1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot1State
            {
              get;
              set;
            }
            public string VpSlot2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot2State
            {
              get;
              set;
            }
            public string VpSlot3LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot3State
            {
              get;
              set;
            }
            public string VpSlot4LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot4State
            {
              get;
              set;
            }
            public string VpSlot5LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot5State
            {
              get;
              set;
            }
            public string VpSlot6LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot6State
            {
              get;
              set;
            }
            public string VpSlot7LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot7State
            {
              get;
              set;
            }
            public string VpSlot8LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot8State
            {
              get;
              set;
            }
            public string VpSlot9LinkSpeed
            {
              get;
              set;
            }
            public string VpSlot9State
            {
              get;
              set;
            }
            public string VpSlotFLOMLinkSpeed
            {
              get;
              set;
            }
            public string VpSlotFrontSlot5LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotFrontSlot6LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotHBALinkSpeed
            {
              get;
              set;
            }
            public string VpSlotHBAState
            {
              get;
              set;
            }
            public string VpSlotIOEMezz1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotIOEMezz1State
            {
              get;
              set;
            }
            public string VpSlotIOENVMe1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotIOENVMe1State
            {
              get;
              set;
            }
            public string VpSlotIOENVMe2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotIOENVMe2State
            {
              get;
              set;
            }
            public string VpSlotIOESlot1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotIOESlot2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotMLOMLinkSpeed
            {
              get;
              set;
            }
            public string VpSlotMLOMState
            {
              get;
              set;
            }
            public string VpSlotMLinkSpeed
            {
              get;
              set;
            }
            public string VpSlotMezzState
            {
              get;
              set;
            }
            public string VpSlotN1State
            {
              get;
              set;
            }
            public string VpSlotN2State
            {
              get;
              set;
            }
            public string VpSlotRiser1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser1Slot1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser1Slot2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser1Slot3LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser2Slot4LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser2Slot5LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotRiser2Slot6LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSASState
            {
              get;
              set;
            }
            public string VpSlotSBMezz1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSBMezz1State
            {
              get;
              set;
            }
            public string VpSlotSBNVMe1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSBNVMe1State
            {
              get;
              set;
            }
            public string VpSlotSIOC1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSIOC1State
            {
              get;
              set;
            }
            public string VpSlotSIOC2LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSIOC2State
            {
              get;
              set;
            }
            public string VpSlotSSDSlot1LinkSpeed
            {
              get;
              set;
            }
            public string VpSlotSSDSlot2LinkSpeed
            {
              get;
              set;
            }
            /// <summary>
            /// ProcessUcsTask tests only whether this flag is set on cmdletArgs[0], not the
            /// switch's value. For a batch, the first record decides the hierarchy argument for
            /// everything.
            /// </summary>
            public SwitchParameter Hierarchy
            {
              get;
              set;
            }
            /// <summary>
            /// Tested for null, not by flag. When it is non-null, the converted and fixed filter is
            /// appended last to the record's AND group.
            /// </summary>
            public string Filter
            {
              get;
              set;
            }
            /// <summary>
            /// Tested for null, not by flag. A null entry value becomes the empty string, so every
            /// EqFilter built from it has a non-null Value.
            /// </summary>
            public Hashtable XtraProperty
            {
              get;
              set;
            }

            /// <summary>
            /// Empty constructor. GetCmdletArgs sets ParameterSetName, the values and the bits
            /// after construction.
            /// </summary>
            public GetZalveroBiosVfPCISlotOptionROMEnableArgs()
            {
            }
        }

        /// <summary>
        /// Returns UcsTaskType.Mo whatever handle and args it is given; neither is inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Mo;
        }

        /// <summary>
        /// Builds one query for a whole batch of records: each record yields at most one AND group
        /// (or a single term), the groups are ORed, and one ConfigResolveClass call is issued.
        /// Being static, it reaches the control block only through the cb parameter that ProcessUcs
        /// passes.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one entry for each record that produced at least one term. A record with no
            // terms adds nothing here.
            OrFilter orFilter = new OrFilter();
            // The loop variable's type casts every element to the Args class. An element of
            // another UcsCmdletArgs type would throw InvalidCastException.
            foreach (GetZalveroBiosVfPCISlotOptionROMEnableArgs args in cmdletArgs)
            {
              // Stays null in the "All" set, because neither case matches. In that set no parent
              // prefix term is added.
              string parentDn = null;
              switch (args.ParameterSetName)
              {
                case GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS:
                  // The "BiosPlatformDefaults" set is chosen only when that mandatory parameter is
                  // bound, so the object is present when this line runs.
                  parentDn = args.BiosPlatformDefaults.Dn;
                  break;
                case GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_SET_BIOS_SETTINGS:
                  parentDn = args.BiosSettings.Dn;
                  break;
              }
              // A new AND group per record keeps terms from different records from being ANDed
              // together. Records combine only through the OR.
              AndFilter andFilter = new AndFilter();

              // Dn becomes an exact term: -Dn "x/y" matches only the object whose dn is exactly
              // "x/y", not its children.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_DN))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "dn", Value = args.Dn.ToString() });
              }
              // Every block that follows has this shape: test the parameter's flag, then add an
              // EqFilter on class biosVfPCISlotOptionROMEnable whose Property is the parameter
              // name with a lower-case first letter. The string is sent as typed, so the exact
              // case accepted by ValidateSet reaches the query.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_IOESLOT1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpIOESlot1State", Value = args.VpIOESlot1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_IOESLOT2_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpIOESlot2State", Value = args.VpIOESlot2State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT10_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot10LinkSpeed", Value = args.VpSlot10LinkSpeed.ToString() });
              }
              // Example: -VpSlot10State "UEFI Only" adds the term vpSlot10State = "UEFI Only",
              // space included. When VpSlot10LinkSpeed is also bound, both terms sit in the same
              // AND group.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT10_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot10State", Value = args.VpSlot10State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot1LinkSpeed", Value = args.VpSlot1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot1State", Value = args.VpSlot1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot2LinkSpeed", Value = args.VpSlot2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT2_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot2State", Value = args.VpSlot2State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT3_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot3LinkSpeed", Value = args.VpSlot3LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT3_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot3State", Value = args.VpSlot3State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT4_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot4LinkSpeed", Value = args.VpSlot4LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT4_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot4State", Value = args.VpSlot4State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT5_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot5LinkSpeed", Value = args.VpSlot5LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT5_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot5State", Value = args.VpSlot5State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT6_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot6LinkSpeed", Value = args.VpSlot6LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT6_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot6State", Value = args.VpSlot6State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT7_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot7LinkSpeed", Value = args.VpSlot7LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT7_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot7State", Value = args.VpSlot7State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT8_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot8LinkSpeed", Value = args.VpSlot8LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT8_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot8State", Value = args.VpSlot8State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT9_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot9LinkSpeed", Value = args.VpSlot9LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT9_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlot9State", Value = args.VpSlot9State.ToString() });
              }
              // From here the property names come from named slots rather than numbers, but each
              // one is still the parameter name with its first letter lowered, for example
              // vpSlotFLOMLinkSpeed.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FLOMLINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotFLOMLinkSpeed", Value = args.VpSlotFLOMLinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FRONT_SLOT5_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotFrontSlot5LinkSpeed", Value = args.VpSlotFrontSlot5LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FRONT_SLOT6_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotFrontSlot6LinkSpeed", Value = args.VpSlotFrontSlot6LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_HBALINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotHBALinkSpeed", Value = args.VpSlotHBALinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_HBASTATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotHBAState", Value = args.VpSlotHBAState.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOEMEZZ1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOEMezz1LinkSpeed", Value = args.VpSlotIOEMezz1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOEMEZZ1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOEMezz1State", Value = args.VpSlotIOEMezz1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOENVMe1LinkSpeed", Value = args.VpSlotIOENVMe1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOENVMe1State", Value = args.VpSlotIOENVMe1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOENVMe2LinkSpeed", Value = args.VpSlotIOENVMe2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME2_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOENVMe2State", Value = args.VpSlotIOENVMe2State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOESLOT1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOESlot1LinkSpeed", Value = args.VpSlotIOESlot1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOESLOT2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotIOESlot2LinkSpeed", Value = args.VpSlotIOESlot2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLOMLINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotMLOMLinkSpeed", Value = args.VpSlotMLOMLinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLOMSTATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotMLOMState", Value = args.VpSlotMLOMState.ToString() });
              }
              // VpSlotMLinkSpeed can only carry one of its five values here, because "Auto" was
              // already rejected at binding.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotMLinkSpeed", Value = args.VpSlotMLinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MEZZ_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotMezzState", Value = args.VpSlotMezzState.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_N1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotN1State", Value = args.VpSlotN1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_N2_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotN2State", Value = args.VpSlotN2State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser1LinkSpeed", Value = args.VpSlotRiser1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser1Slot1LinkSpeed", Value = args.VpSlotRiser1Slot1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser1Slot2LinkSpeed", Value = args.VpSlotRiser1Slot2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT3_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser1Slot3LinkSpeed", Value = args.VpSlotRiser1Slot3LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser2LinkSpeed", Value = args.VpSlotRiser2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT4_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser2Slot4LinkSpeed", Value = args.VpSlotRiser2Slot4LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT5_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser2Slot5LinkSpeed", Value = args.VpSlotRiser2Slot5LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT6_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotRiser2Slot6LinkSpeed", Value = args.VpSlotRiser2Slot6LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SASSTATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSASState", Value = args.VpSlotSASState.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBMEZZ1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSBMezz1LinkSpeed", Value = args.VpSlotSBMezz1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBMEZZ1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSBMezz1State", Value = args.VpSlotSBMezz1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBNVME1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSBNVMe1LinkSpeed", Value = args.VpSlotSBNVMe1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBNVME1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSBNVMe1State", Value = args.VpSlotSBNVMe1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSIOC1LinkSpeed", Value = args.VpSlotSIOC1LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC1_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSIOC1State", Value = args.VpSlotSIOC1State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSIOC2LinkSpeed", Value = args.VpSlotSIOC2LinkSpeed.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC2_STATE))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSIOC2State", Value = args.VpSlotSIOC2State.ToString() });
              }
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SSDSLOT1_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSSDSlot1LinkSpeed", Value = args.VpSlotSSDSlot1LinkSpeed.ToString() });
              }
              // This is the last fixed-property term. The terms after it come from XtraProperty,
              // the piped parent and Filter, in that order.
              if (args.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SSDSLOT2_LINK_SPEED))
              {
                andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "vpSlotSSDSlot2LinkSpeed", Value = args.VpSlotSSDSlot2LinkSpeed.ToString() });
              }
              // XtraProperty is tested for null directly, not through its flag, and it adds terms
              // for arbitrary property names.
              if (args.XtraProperty != null)
              {
                // Each key must be a string, because the loop variable is declared as string and
                // the foreach casts every key.
                foreach (string s in args.XtraProperty.Keys)
                {
                  // Null or empty keys are skipped rather than producing an EqFilter with no
                  // property name.
                  if (!String.IsNullOrEmpty(s))
                  {
                    // Each key goes through CmdletUtils.FirstCharLower before it becomes the
                    // Property. A null value becomes "", and any other value is sent through
                    // ToString; an integer 3, for example, is sent as "3".
                    andFilter.AddChild(new EqFilter { Class = "biosVfPCISlotOptionROMEnable", Property = CmdletUtils.FirstCharLower(s), Value = (args.XtraProperty[s] != null) ? args.XtraProperty[s].ToString(): "" });
                  }
                }
              }
              // The prefix term is added only when a parent object was piped and its Dn is
              // non-empty.
              if (!String.IsNullOrEmpty(parentDn))
              {
                // Regex.Escape keeps characters such as '.' in the dn literal, and the trailing
                // "/" requires a path below the parent. For parentDn "a/b-1", "a/b-1/x" matches,
                // while "a/b-10/x" and "a/b-1" itself do not.
                andFilter.AddChild(new WcardFilter { Class = "biosVfPCISlotOptionROMEnable", Property = "dn",  Value = "^" + Regex.Escape(parentDn) + "/"});
              }
              if (args.Filter != null)
              {
                // Converts the caller's filter text into a filter tree for the
                // biosVfPCISlotOptionROMEnable class. FixFilter then adjusts that tree before it
                // joins the AND group.
                var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "biosVfPCISlotOptionROMEnable");
                // The cast requires hUcs to be a ZalveroHandle whenever Filter is given. The
                // boolean argument says whether that handle's ModelType is HighLevel.
                CmdletUtils.FixFilter(filter, "biosVfPCISlotOptionROMEnable", ((ZalveroHandle)hUcs).ModelType == ModelType.HighLevel);
                andFilter.AddChild(filter);
              }
              // With more than one term, the whole AND group passes through
              // HandleFilterMaxComponentLimit before it is added to the OR.
              if(andFilter.GetChildCount() > 1)
              {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
              }
              else if(andFilter.GetChildCount() == 1)
              {
                // With exactly one term, that term is moved into the OR on its own, so no
                // one-child AND is sent. With zero terms nothing is added, so a record with no
                // criteria does not widen the OR when other records do add terms.
                foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                {
                  orFilter.AddChild(child);
                }
              }
            }
            {
                // Remains null when no record produced any term. ConfigResolveClass then receives
                // a null filter.
                FilterFilter filter = null;
                // Mirrors the per-record step: several groups are wrapped under a FilterFilter
                // root after passing through HandleFilterMaxComponentLimit.
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    // A single group or term goes directly under the FilterFilter, without an OR
                    // node.
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
                // Only the first record is consulted, for the Hierarchy flag, so cmdletArgs needs
                // at least one element here.
                GetZalveroBiosVfPCISlotOptionROMEnableArgs firstArgs = cmdletArgs[0] as GetZalveroBiosVfPCISlotOptionROMEnableArgs;
                {
                    // Packs the class id, the possibly null filter, the hierarchy flag as the
                    // string "true" or "false", and cb.DumpXml into one ConfigResolveClass method
                    // object for this handle.
                    ConfigResolveClass cfgResolveClass = MethodFactory.ConfigResolveClass(hUcs, "biosVfPCISlotOptionROMEnable", filter, firstArgs.IsBound(GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_HIERARCHY) ? "true": "false", cb.DumpXml);
                    // The method object goes to HandleConfigResolveClass with type argument
                    // BiosVfPCISlotOptionROMEnable, the first type listed in OutputType, together
                    // with the task and control block.
                    CmdletUtils.HandleConfigResolveClass<BiosVfPCISlotOptionROMEnable>(task, hUcs, cfgResolveClass, cb);
                }
            }
        }

        /// <summary>
        /// Snapshots the current invocation into a new Args record. Each IsBound check names the
        /// parameter as a string that must match the property name exactly. It pairs the copied
        /// value with the same flag that ProcessUcsTask tests; leaving out either the copy or the
        /// flag makes the parameter have no effect.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
          GetZalveroBiosVfPCISlotOptionROMEnableArgs args = new GetZalveroBiosVfPCISlotOptionROMEnableArgs();
          // The set name is copied so the static ProcessUcsTask can choose the parent Dn without
          // the cmdlet instance.
          args.ParameterSetName = this.ParameterSetName;
          if (IsBound("BiosPlatformDefaults"))
          {
            args.BiosPlatformDefaults = this.BiosPlatformDefaults;
            // The |= operator accumulates bits. Binding BiosPlatformDefaults and Dn, for example,
            // gives 0x1 | 0x4 = 0x5.
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS;
          }
          if (IsBound("BiosSettings"))
          {
            args.BiosSettings = this.BiosSettings;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_BIOS_SETTINGS;
          }
          // Dn is copied only when bound, so an unbound Dn leaves bit 0x4 clear and produces no
          // "dn" equality term.
          if (IsBound("Dn"))
          {
            args.Dn = this.Dn;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_DN;
          }
          // Every block from here to VpSlotSSDSlot2LinkSpeed repeats the copy-and-flag pattern. A
          // new filter parameter needs a block here, a property and a flag in the Args class, and
          // a test in ProcessUcsTask.
          if (IsBound("VpIOESlot1State"))
          {
            args.VpIOESlot1State = this.VpIOESlot1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_IOESLOT1_STATE;
          }
          if (IsBound("VpIOESlot2State"))
          {
            args.VpIOESlot2State = this.VpIOESlot2State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_IOESLOT2_STATE;
          }
          if (IsBound("VpSlot10LinkSpeed"))
          {
            args.VpSlot10LinkSpeed = this.VpSlot10LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT10_LINK_SPEED;
          }
          if (IsBound("VpSlot10State"))
          {
            args.VpSlot10State = this.VpSlot10State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT10_STATE;
          }
          if (IsBound("VpSlot1LinkSpeed"))
          {
            args.VpSlot1LinkSpeed = this.VpSlot1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT1_LINK_SPEED;
          }
          if (IsBound("VpSlot1State"))
          {
            args.VpSlot1State = this.VpSlot1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT1_STATE;
          }
          if (IsBound("VpSlot2LinkSpeed"))
          {
            args.VpSlot2LinkSpeed = this.VpSlot2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT2_LINK_SPEED;
          }
          if (IsBound("VpSlot2State"))
          {
            args.VpSlot2State = this.VpSlot2State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT2_STATE;
          }
          if (IsBound("VpSlot3LinkSpeed"))
          {
            args.VpSlot3LinkSpeed = this.VpSlot3LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT3_LINK_SPEED;
          }
          if (IsBound("VpSlot3State"))
          {
            args.VpSlot3State = this.VpSlot3State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT3_STATE;
          }
          if (IsBound("VpSlot4LinkSpeed"))
          {
            args.VpSlot4LinkSpeed = this.VpSlot4LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT4_LINK_SPEED;
          }
          if (IsBound("VpSlot4State"))
          {
            args.VpSlot4State = this.VpSlot4State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT4_STATE;
          }
          if (IsBound("VpSlot5LinkSpeed"))
          {
            args.VpSlot5LinkSpeed = this.VpSlot5LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT5_LINK_SPEED;
          }
          if (IsBound("VpSlot5State"))
          {
            args.VpSlot5State = this.VpSlot5State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT5_STATE;
          }
          if (IsBound("VpSlot6LinkSpeed"))
          {
            args.VpSlot6LinkSpeed = this.VpSlot6LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT6_LINK_SPEED;
          }
          if (IsBound("VpSlot6State"))
          {
            args.VpSlot6State = this.VpSlot6State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT6_STATE;
          }
          if (IsBound("VpSlot7LinkSpeed"))
          {
            args.VpSlot7LinkSpeed = this.VpSlot7LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT7_LINK_SPEED;
          }
          if (IsBound("VpSlot7State"))
          {
            args.VpSlot7State = this.VpSlot7State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT7_STATE;
          }
          if (IsBound("VpSlot8LinkSpeed"))
          {
            args.VpSlot8LinkSpeed = this.VpSlot8LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT8_LINK_SPEED;
          }
          if (IsBound("VpSlot8State"))
          {
            args.VpSlot8State = this.VpSlot8State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT8_STATE;
          }
          if (IsBound("VpSlot9LinkSpeed"))
          {
            args.VpSlot9LinkSpeed = this.VpSlot9LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT9_LINK_SPEED;
          }
          if (IsBound("VpSlot9State"))
          {
            args.VpSlot9State = this.VpSlot9State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT9_STATE;
          }
          if (IsBound("VpSlotFLOMLinkSpeed"))
          {
            args.VpSlotFLOMLinkSpeed = this.VpSlotFLOMLinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FLOMLINK_SPEED;
          }
          if (IsBound("VpSlotFrontSlot5LinkSpeed"))
          {
            args.VpSlotFrontSlot5LinkSpeed = this.VpSlotFrontSlot5LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FRONT_SLOT5_LINK_SPEED;
          }
          if (IsBound("VpSlotFrontSlot6LinkSpeed"))
          {
            args.VpSlotFrontSlot6LinkSpeed = this.VpSlotFrontSlot6LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_FRONT_SLOT6_LINK_SPEED;
          }
          if (IsBound("VpSlotHBALinkSpeed"))
          {
            args.VpSlotHBALinkSpeed = this.VpSlotHBALinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_HBALINK_SPEED;
          }
          if (IsBound("VpSlotHBAState"))
          {
            args.VpSlotHBAState = this.VpSlotHBAState;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_HBASTATE;
          }
          if (IsBound("VpSlotIOEMezz1LinkSpeed"))
          {
            args.VpSlotIOEMezz1LinkSpeed = this.VpSlotIOEMezz1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOEMEZZ1_LINK_SPEED;
          }
          if (IsBound("VpSlotIOEMezz1State"))
          {
            args.VpSlotIOEMezz1State = this.VpSlotIOEMezz1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOEMEZZ1_STATE;
          }
          if (IsBound("VpSlotIOENVMe1LinkSpeed"))
          {
            args.VpSlotIOENVMe1LinkSpeed = this.VpSlotIOENVMe1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME1_LINK_SPEED;
          }
          if (IsBound("VpSlotIOENVMe1State"))
          {
            args.VpSlotIOENVMe1State = this.VpSlotIOENVMe1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME1_STATE;
          }
          if (IsBound("VpSlotIOENVMe2LinkSpeed"))
          {
            args.VpSlotIOENVMe2LinkSpeed = this.VpSlotIOENVMe2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME2_LINK_SPEED;
          }
          if (IsBound("VpSlotIOENVMe2State"))
          {
            args.VpSlotIOENVMe2State = this.VpSlotIOENVMe2State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOENVME2_STATE;
          }
          if (IsBound("VpSlotIOESlot1LinkSpeed"))
          {
            args.VpSlotIOESlot1LinkSpeed = this.VpSlotIOESlot1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOESLOT1_LINK_SPEED;
          }
          if (IsBound("VpSlotIOESlot2LinkSpeed"))
          {
            args.VpSlotIOESlot2LinkSpeed = this.VpSlotIOESlot2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_IOESLOT2_LINK_SPEED;
          }
          if (IsBound("VpSlotMLOMLinkSpeed"))
          {
            args.VpSlotMLOMLinkSpeed = this.VpSlotMLOMLinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLOMLINK_SPEED;
          }
          if (IsBound("VpSlotMLOMState"))
          {
            args.VpSlotMLOMState = this.VpSlotMLOMState;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLOMSTATE;
          }
          if (IsBound("VpSlotMLinkSpeed"))
          {
            args.VpSlotMLinkSpeed = this.VpSlotMLinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MLINK_SPEED;
          }
          if (IsBound("VpSlotMezzState"))
          {
            args.VpSlotMezzState = this.VpSlotMezzState;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_MEZZ_STATE;
          }
          if (IsBound("VpSlotN1State"))
          {
            args.VpSlotN1State = this.VpSlotN1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_N1_STATE;
          }
          if (IsBound("VpSlotN2State"))
          {
            args.VpSlotN2State = this.VpSlotN2State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_N2_STATE;
          }
          if (IsBound("VpSlotRiser1LinkSpeed"))
          {
            args.VpSlotRiser1LinkSpeed = this.VpSlotRiser1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser1Slot1LinkSpeed"))
          {
            args.VpSlotRiser1Slot1LinkSpeed = this.VpSlotRiser1Slot1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT1_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser1Slot2LinkSpeed"))
          {
            args.VpSlotRiser1Slot2LinkSpeed = this.VpSlotRiser1Slot2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT2_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser1Slot3LinkSpeed"))
          {
            args.VpSlotRiser1Slot3LinkSpeed = this.VpSlotRiser1Slot3LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER1_SLOT3_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser2LinkSpeed"))
          {
            args.VpSlotRiser2LinkSpeed = this.VpSlotRiser2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser2Slot4LinkSpeed"))
          {
            args.VpSlotRiser2Slot4LinkSpeed = this.VpSlotRiser2Slot4LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT4_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser2Slot5LinkSpeed"))
          {
            args.VpSlotRiser2Slot5LinkSpeed = this.VpSlotRiser2Slot5LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT5_LINK_SPEED;
          }
          if (IsBound("VpSlotRiser2Slot6LinkSpeed"))
          {
            args.VpSlotRiser2Slot6LinkSpeed = this.VpSlotRiser2Slot6LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_RISER2_SLOT6_LINK_SPEED;
          }
          if (IsBound("VpSlotSASState"))
          {
            args.VpSlotSASState = this.VpSlotSASState;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SASSTATE;
          }
          if (IsBound("VpSlotSBMezz1LinkSpeed"))
          {
            args.VpSlotSBMezz1LinkSpeed = this.VpSlotSBMezz1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBMEZZ1_LINK_SPEED;
          }
          if (IsBound("VpSlotSBMezz1State"))
          {
            args.VpSlotSBMezz1State = this.VpSlotSBMezz1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBMEZZ1_STATE;
          }
          if (IsBound("VpSlotSBNVMe1LinkSpeed"))
          {
            args.VpSlotSBNVMe1LinkSpeed = this.VpSlotSBNVMe1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBNVME1_LINK_SPEED;
          }
          if (IsBound("VpSlotSBNVMe1State"))
          {
            args.VpSlotSBNVMe1State = this.VpSlotSBNVMe1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SBNVME1_STATE;
          }
          if (IsBound("VpSlotSIOC1LinkSpeed"))
          {
            args.VpSlotSIOC1LinkSpeed = this.VpSlotSIOC1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC1_LINK_SPEED;
          }
          if (IsBound("VpSlotSIOC1State"))
          {
            args.VpSlotSIOC1State = this.VpSlotSIOC1State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC1_STATE;
          }
          if (IsBound("VpSlotSIOC2LinkSpeed"))
          {
            args.VpSlotSIOC2LinkSpeed = this.VpSlotSIOC2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC2_LINK_SPEED;
          }
          if (IsBound("VpSlotSIOC2State"))
          {
            args.VpSlotSIOC2State = this.VpSlotSIOC2State;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SIOC2_STATE;
          }
          if (IsBound("VpSlotSSDSlot1LinkSpeed"))
          {
            args.VpSlotSSDSlot1LinkSpeed = this.VpSlotSSDSlot1LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SSDSLOT1_LINK_SPEED;
          }
          if (IsBound("VpSlotSSDSlot2LinkSpeed"))
          {
            args.VpSlotSSDSlot2LinkSpeed = this.VpSlotSSDSlot2LinkSpeed;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_VP_SLOT_SSDSLOT2_LINK_SPEED;
          }
          // The flag is set whenever the switch is named on the command line. ProcessUcsTask reads
          // only this flag, never args.Hierarchy.
          if (IsBound("Hierarchy"))
          {
            args.Hierarchy = this.Hierarchy;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_HIERARCHY;
          }
          // ORing ARGS_PARAM_FILTER sets no bit. ProcessUcsTask relies on args.Filter being
          // non-null instead.
          if (IsBound("Filter"))
          {
            args.Filter = this.Filter;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_FILTER;
          }
          // XtraProperty is likewise recognised later by a null test. The copy here is what
          // carries the table to ProcessUcsTask.
          if (IsBound("XtraProperty"))
          {
            args.XtraProperty = this.XtraProperty;
            args.BoundParameters |= GetZalveroBiosVfPCISlotOptionROMEnableArgs.ARGS_PARAM_XTRA_PROPERTY;
          }
          return args;
        }

        /// <summary>
        /// Chooses the connection handle from a piped parent object. BiosPlatformDefaults is
        /// checked first, then BiosSettings, and each is used only when its GetHandle() is
        /// non-null. It returns null when neither supplies a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
          if (this.BiosPlatformDefaults != null && (this.BiosPlatformDefaults.GetHandle() != null))
          {
            return new BaseHandle[] {
              this.BiosPlatformDefaults.GetHandle(),
            };
          }
          if (this.BiosSettings != null && (this.BiosSettings.GetHandle() != null))
          {
            return new BaseHandle[] {
              this.BiosSettings.GetHandle(),
            };
          }
          return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask and adds the instance's cb control block, which
        /// the static method has no other way to reach.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
          ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    }
}
