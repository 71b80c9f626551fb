/*
 * Builds the static metadata for the StatsThr64Definition managed object and for each of its
 * properties, once, when the type is first used. Each property block fills the same set of local
 * variables (name, XML name, value type, minimum version, access code, two optional masks,
 * optional pattern, allowed values), builds a UcsPropertyMeta from them, and stores it in a static
 * field. After every property meta exists, they are gathered with the object's XML element name,
 * rn format, parent classes and privileges into one UcsMoMeta stored in Meta. Order matters: every
 * block must overwrite each shared local, and every field must be set before the final array reads
 * it.
 */
namespace Calranex.Fenvezo {
    
    
    /// <summary>
    /// class StatsThr64Definition. <br />
    /// Configurable Threshold Definition.<br />
    /// A set of rules for monitoring  threshold for given stats with 64-bit value.
    /// </summary>
    public partial class StatsThr64Definition : FenvezoManagedObject {
        /// <summary>
        /// The runtime runs this static constructor once per type, before the first use of a static
        /// member or the first instance. If any statement here throws, the type cannot be
        /// initialized, and every later use of it fails with a TypeInitializationException for the
        /// rest of the process. Every constructor call below must therefore succeed. Because all
        /// fields are assigned here, the property metas and Meta are all set by the time other code
        /// can read them.
        /// </summary>
        static StatsThr64Definition() {
            // The seven locals declared in this first block are reused by every later block. Each
            // block therefore has to reassign all of them before its constructor call. Any one it
            // skips silently keeps the value from the block above, and no error reports it.
            string _PropName = "AutoRecovery";
            // Each XML name here and below is the property name with a lowercase first letter:
            // autoRecovery, dn, propId and so on. _PropName and _PropXmlName go in as the first
            // and second constructor arguments, so keep them in that order.
            string _PropXmlName = "autoRecovery";
            // AutoRecovery is typed as a string even though only two named values are listed for
            // it. The value is held as one of those constant strings rather than as a bool.
            System.Type _PropType = typeof(string);
            // Version224a is passed as the minimum-version argument. AutoRecoveryTime and
            // ErrorDisableFiPort get the same value. Descr, Name and the other core properties use
            // Version101e.
            Calranex.Ucs.Core.UcsVersion _PropMinVersion = _VersionMeta.Version224a;
            // The access code is an integer cast straight into the property AccessType enum, so
            // editing it needs no named member. AutoRecovery gets 3, as do AutoRecoveryTime,
            // Descr, ErrorDisableFiPort, Name, NormalValue, PolicyOwner and Status. Dn, Rn,
            // PolicyLevel, PropType and Sacl get 2, and PropId gets 0.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Both masks are nullable uints. Null is passed here, and only Dn and Rn pass non-null
            // values anywhere in this constructor.
            uint? _PropFlagMask0 = default(uint?);
            // Because the masks are uint? rather than uint, a null mask and a zero mask stay
            // distinct. Dn and Rn use that distinction by passing an explicit zero for the first
            // mask.
            uint? _PropFlagMask1 = default(uint?);
            // The allowed values are the two constants named here. Their text is defined apart
            // from this constructor, so renaming or rewording a constant changes the list handed
            // to the meta without any edit to this block.
            string[] _PropValidValues = new string[] {
                    AUTO_RECOVERY_DISABLED, 
                    AUTO_RECOVERY_ENABLED};
            // Passes default(string), which is null, as the pattern, then the two-value list, then
            // one range string. "0-4294967295" spans the full range of a 32-bit unsigned integer.
            // The same range text is used for every property except AutoRecoveryTime.
            AutoRecoveryMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues, new string[] {
                            "0-4294967295"});
            // AutoRecoveryTime starts its block by overwriting the name. Every assignment that
            // follows has to be present too, or the AutoRecovery value left in that local would be
            // used instead.
            _PropName = "AutoRecoveryTime";
            _PropXmlName = "autoRecoveryTime";
            // ushort limits the stored value to 0 through 65535. That matches the range string
            // passed for this property below.
            _PropType = typeof(ushort);
            // Shares Version224a with AutoRecovery and ErrorDisableFiPort.
            _PropMinVersion = _VersionMeta.Version224a;
            // Access code 3, the same as AutoRecovery.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Already null from the AutoRecovery block. Assigning it again keeps this block
            // correct even if the blocks above are reordered or edited.
            _PropFlagMask0 = default(uint?);
            // Same reason as the first mask: the block sets its own value instead of relying on
            // the one before it.
            _PropFlagMask1 = default(uint?);
            // Gets a new empty array rather than null or the previous list. The numbered names
            // (_PropValidValues1, 2, and so on) are fresh locals, not reassignments, because each
            // block declares its own array.
            string[] _PropValidValues1 = new string[0];
            // "0-65535" is the only range string narrower than the 32-bit one, and it matches
            // ushort exactly. A value of 300 falls inside it. A value of 70000 could not be held
            // by the property type at all.
            AutoRecoveryTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues1, new string[] {
                            "0-65535"});
            // Descr is the first property that passes a pattern string instead of a value list.
            _PropName = "Descr";
            _PropXmlName = "descr";
            // The text value is limited by the pattern passed to its constructor below, not by a
            // list.
            _PropType = typeof(string);
            // Version101e, the same value given as the object's own minimum version when Meta is
            // built.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 3.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Reset to null. The earlier blocks also left null here, so this only guards against
            // later edits above.
            _PropFlagMask0 = default(uint?);
            // Second mask null as well. Descr has no flag masks.
            _PropFlagMask1 = default(uint?);
            // Empty list, because Descr's values are constrained by the pattern rather than by
            // fixed choices.
            string[] _PropValidValues2 = new string[0];
            // The doubled backslashes are C# string escapes, so the regex receives single ones
            // such as \( and \*. The class allows space, ! # $ % & ( ) * + , - . / : ; ? @ [ ] _ {
            // | } ~ and ASCII letters and digits, 0 to 256 of them. "Fan speed limit, rack 2" uses
            // only these characters. A double quote, an apostrophe, an equals sign or a non-ASCII
            // letter lies outside the class. The pattern itself carries no ^ or $ anchor.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", _PropValidValues2, new string[] {
                            "0-4294967295"});
            // Dn and Rn are the two properties that pass non-null flag masks. Their blocks are set
            // up identically.
            _PropName = "Dn";
            _PropXmlName = "dn";
            // Held as a string. No pattern and no value list are given for it below.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 2, shared with Rn, PolicyLevel, PropType and Sacl.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(2));
            // An explicit zero rather than null. ErrorDisableFiPort, the next block, resets it to
            // null so the zero does not carry over.
            _PropFlagMask0 = ((uint)(0));
            // The constant is cast to uint to fit the uint? local. Rn passes the same constant in
            // the same slot. If one of the two is changed, the other has to change with it, or
            // they will differ.
            _PropFlagMask1 = ((uint)(FLD_MASK0_ERRORDISABLEFIPORT));
            // No fixed value list.
            string[] _PropValidValues3 = new string[0];
            // Dn gets a null pattern, an empty list and the 32-bit range string. What sets it
            // apart from the plain string properties is the access code and the two masks set just
            // above.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues3, new string[] {
                            "0-4294967295"});
            // ErrorDisableFiPort follows Dn, so its block has to clear the masks Dn left set.
            _PropName = "ErrorDisableFiPort";
            _PropXmlName = "errorDisableFiPort";
            // A string with four allowed spellings, not a bool.
            _PropType = typeof(string);
            // Version224a, like AutoRecovery and AutoRecoveryTime.
            _PropMinVersion = _VersionMeta.Version224a;
            // Access code 3.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Clears the explicit zero left by the Dn block. Without this line, ErrorDisableFiPort
            // would be built with Dn's first mask.
            _PropFlagMask0 = default(uint?);
            // Clears FLD_MASK0_ERRORDISABLEFIPORT, which Dn left in this local. Skipping it would
            // hand ErrorDisableFiPort that constant as its second mask.
            _PropFlagMask1 = default(uint?);
            // Four constants are listed in alphabetical order of name: false, no, true and yes.
            // The property is offered both boolean-style and yes/no-style spellings rather than a
            // single pair.
            string[] _PropValidValues4 = new string[] {
                    ERROR_DISABLE_FI_PORT_FALSE, 
                    ERROR_DISABLE_FI_PORT_NO, 
                    ERROR_DISABLE_FI_PORT_TRUE, 
                    ERROR_DISABLE_FI_PORT_YES};
            // Built with no pattern, the four-value list and the 32-bit range string.
            ErrorDisableFiPortMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues4, new string[] {
                            "0-4294967295"});
            // Name is the second property limited by a pattern instead of a list.
            _PropName = "Name";
            _PropXmlName = "name";
            // Held as a string.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 3.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Null, as for every property except Dn and Rn.
            _PropFlagMask0 = default(uint?);
            // Second mask null as well.
            _PropFlagMask1 = default(uint?);
            // Empty list. The pattern below is the only limit given besides the range string.
            string[] _PropValidValues5 = new string[0];
            // The pattern allows 0 to 16 characters drawn from hyphen, dot, colon, underscore and
            // ASCII letters and digits. "thr-fan_01" (10 characters) fits. "my threshold" contains
            // a space, which is outside the class. A 17-character name exceeds the {0,16} count.
            // The count starts at 0, so an empty string is within it too.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, "[\\-\\.:_a-zA-Z0-9]{0,16}", _PropValidValues5, new string[] {
                            "0-4294967295"});
            // NormalValue is the only property typed as ulong.
            _PropName = "NormalValue";
            _PropXmlName = "normalValue";
            // ulong is the widest of the numeric types here. PolicyLevel uses uint and
            // AutoRecoveryTime uses ushort.
            _PropType = typeof(ulong);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 3.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // No masks.
            _PropFlagMask0 = default(uint?);
            // Second mask null.
            _PropFlagMask1 = default(uint?);
            // No value list. This numeric property is not limited to named values.
            string[] _PropValidValues6 = new string[0];
            // Built with no pattern, an empty list and the shared range string.
            NormalValueMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues6, new string[] {
                            "0-4294967295"});
            // PolicyLevel and PolicyOwner are the two properties that use Version211a.
            _PropName = "PolicyLevel";
            _PropXmlName = "policyLevel";
            // uint, so the 32-bit range string passed for it matches the type exactly: 0 through
            // 4294967295.
            _PropType = typeof(uint);
            // Version211a, shared only with PolicyOwner.
            _PropMinVersion = _VersionMeta.Version211a;
            // Access code 2, different from PolicyOwner's 3 even though the two share a minimum
            // version.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(2));
            // Null mask.
            _PropFlagMask0 = default(uint?);
            // Null mask.
            _PropFlagMask1 = default(uint?);
            // Empty list. Any uint value is given only the range string as its bound.
            string[] _PropValidValues7 = new string[0];
            // Built with no pattern.
            PolicyLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues7, new string[] {
                            "0-4294967295"});
            // PolicyOwner is a string restricted to three named values.
            _PropName = "PolicyOwner";
            _PropXmlName = "policyOwner";
            // Held as a string.
            _PropType = typeof(string);
            // Version211a, the same as PolicyLevel.
            _PropMinVersion = _VersionMeta.Version211a;
            // Access code 3.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Null mask.
            _PropFlagMask0 = default(uint?);
            // Null mask.
            _PropFlagMask1 = default(uint?);
            // Three constants are listed in alphabetical order of name: local, pending policy and
            // policy.
            string[] _PropValidValues8 = new string[] {
                    POLICY_OWNER_LOCAL, 
                    POLICY_OWNER_PENDING_POLICY, 
                    POLICY_OWNER_POLICY};
            // Built with no pattern and the three-value list.
            PolicyOwnerMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues8, new string[] {
                            "0-4294967295"});
            // PropId is the property named in the rn format "[PropId]" further down. The value
            // chosen here supplies the text used for the relative name.
            _PropName = "PropId";
            _PropXmlName = "propId";
            // Typed as a string. The statistic is chosen through one of the named constants in the
            // list below, not by a number.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 0, the only property given this code.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(0));
            // Null mask.
            _PropFlagMask0 = default(uint?);
            // Null mask.
            _PropFlagMask1 = default(uint?);
            // The allowed statistics are grouped by source component (adaptor, compute, equipment,
            // ether, FC, memory, processor, storage and switch). Most statistics appear four
            // times: the plain constant plus _AVG, _MAX and _MIN forms. Some PCIe, memory-error
            // and processor-error entries appear only once. PROP_ID_UNSPECIFIED closes the list. A
            // new statistic needs its constant defined and added here, or the list handed to the
            // meta will not contain it.
            string[] _PropValidValues9 = new string[] {
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_AVG, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_MAX, 
                    PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_MIN, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_AVG, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_MAX, 
                    PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_MIN, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_AVG, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_MAX, 
                    PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_MIN, 
                    PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE, 
                    PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_AVG, 
                    PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_MAX, 
                    PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_MIN, 
                    PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER, 
                    PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_AVG, 
                    PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_MAX, 
                    PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_MIN, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_AVG, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_MAX, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_MIN, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_AVG, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_MAX, 
                    PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_MIN, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_AVG, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_MAX, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_MIN, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_AVG, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_L, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LAVG, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LMAX, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LMIN, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_MAX, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_MIN, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_R, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RAVG, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RMAX, 
                    PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RMIN, 
                    PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_ABORT_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_TIMEOUT_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATSUNEXPECTED_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATSDLLP_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATSFLOW_CONTROL_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSBUFFER_OVERFLOW_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSERR_FATAL_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSERR_NON_FATAL_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSUNSUPPORTED_REQUEST_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_STATSACS_VIOLATION_ERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_STATSMALFORMED_TLPERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_STATSPOISONED_TLPERRORS, 
                    PROP_ID_COMPUTE_PCIE_FATAL_STATSSURPRISE_LINK_DOWN_ERRORS, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_AVG, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_MAX, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_MIN, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_AVG, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_MAX, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_MIN, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_AVG, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_MAX, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_MIN, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_AVG, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_MAX, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_MIN, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_AVG, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_MAX, 
                    PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_AVG, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_MAX, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_MIN, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_AVG, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_MAX, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_MIN, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_FAN_STATSSPEED, 
                    PROP_ID_EQUIPMENT_FAN_STATSSPEED_AVG, 
                    PROP_ID_EQUIPMENT_FAN_STATSSPEED_MAX, 
                    PROP_ID_EQUIPMENT_FAN_STATSSPEED_MIN, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_AVG, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_MAX, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_MIN, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_AVG, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_MAX, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_MIN, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_AVG, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_MAX, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_MIN, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_AVG, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_MAX, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_MIN, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_AVG, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_MAX, 
                    PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_MIN, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_AVG, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_MAX, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_MIN, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_AVG, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_MAX, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_MIN, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_AVG, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_MAX, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_MIN, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_AVG, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_MAX, 
                    PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_MIN, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_AVG, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_MAX, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_MIN, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_AVG, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_MAX, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_MIN, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_AVG, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_MAX, 
                    PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_MIN, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_AVG, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_MAX, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_MIN, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_AVG, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_MAX, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_MIN, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_AVG, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_MAX, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_MIN, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_AVG, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_MAX, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_MIN, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_AVG, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_MAX, 
                    PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_MIN, 
                    PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS, 
                    PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_AVG, 
                    PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_MAX, 
                    PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_MIN, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSTEMP, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_AVG, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_MAX, 
                    PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_MIN, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_AVG, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_MAX, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_MIN, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_AVG, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_MAX, 
                    PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_MIN, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_AVG, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_MAX, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_MIN, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_AVG, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_MAX, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_MIN, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_AVG, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_MAX, 
                    PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_MIN, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_AVG, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_MAX, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_MIN, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_AVG, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_MAX, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_MIN, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_AVG, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_MAX, 
                    PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS, 
                    PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP, 
                    PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT210V, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_MIN, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_MIN, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_AVG, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_MAX, 
                    PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_MIN, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_MIN, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_AVG, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_MAX, 
                    PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_MIN, 
                    PROP_ID_ETHER_ERR_STATSALIGN_DELTA, 
                    PROP_ID_ETHER_ERR_STATSALIGN_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSALIGN_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSALIGN_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA, 
                    PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSFCS_DELTA, 
                    PROP_ID_ETHER_ERR_STATSFCS_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSFCS_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSFCS_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA, 
                    PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSRCV_DELTA, 
                    PROP_ID_ETHER_ERR_STATSRCV_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSRCV_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSRCV_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA, 
                    PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_MIN, 
                    PROP_ID_ETHER_ERR_STATSXMIT_DELTA, 
                    PROP_ID_ETHER_ERR_STATSXMIT_DELTA_AVG, 
                    PROP_ID_ETHER_ERR_STATSXMIT_DELTA_MAX, 
                    PROP_ID_ETHER_ERR_STATSXMIT_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_MIN, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_AVG, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_MAX, 
                    PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA, 
                    PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_MIN, 
                    PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA, 
                    PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_AVG, 
                    PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_MAX, 
                    PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_MIN, 
                    PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA, 
                    PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_AVG, 
                    PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_MAX, 
                    PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_MIN, 
                    PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA, 
                    PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_AVG, 
                    PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_MAX, 
                    PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_MIN, 
                    PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA, 
                    PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_AVG, 
                    PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_MAX, 
                    PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_MIN, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_AVG, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_MAX, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_MIN, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_AVG, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_MAX, 
                    PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_MIN, 
                    PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA, 
                    PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_AVG, 
                    PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_MAX, 
                    PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_MIN, 
                    PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA, 
                    PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_AVG, 
                    PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_MAX, 
                    PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_MIN, 
                    PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA, 
                    PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_AVG, 
                    PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_MAX, 
                    PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA, 
                    PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA, 
                    PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA, 
                    PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA, 
                    PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA, 
                    PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA, 
                    PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_MIN, 
                    PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA, 
                    PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_AVG, 
                    PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_MAX, 
                    PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSCRC_RX_DELTA, 
                    PROP_ID_FC_ERR_STATSCRC_RX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSCRC_RX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSCRC_RX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA, 
                    PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA, 
                    PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA, 
                    PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSRX_DELTA, 
                    PROP_ID_FC_ERR_STATSRX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSRX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSRX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA, 
                    PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA, 
                    PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA, 
                    PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA, 
                    PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_MIN, 
                    PROP_ID_FC_ERR_STATSTX_DELTA, 
                    PROP_ID_FC_ERR_STATSTX_DELTA_AVG, 
                    PROP_ID_FC_ERR_STATSTX_DELTA_MAX, 
                    PROP_ID_FC_ERR_STATSTX_DELTA_MIN, 
                    PROP_ID_FC_STATSBYTES_RX_DELTA, 
                    PROP_ID_FC_STATSBYTES_RX_DELTA_AVG, 
                    PROP_ID_FC_STATSBYTES_RX_DELTA_MAX, 
                    PROP_ID_FC_STATSBYTES_RX_DELTA_MIN, 
                    PROP_ID_FC_STATSBYTES_TX_DELTA, 
                    PROP_ID_FC_STATSBYTES_TX_DELTA_AVG, 
                    PROP_ID_FC_STATSBYTES_TX_DELTA_MAX, 
                    PROP_ID_FC_STATSBYTES_TX_DELTA_MIN, 
                    PROP_ID_FC_STATSPACKETS_RX_DELTA, 
                    PROP_ID_FC_STATSPACKETS_RX_DELTA_AVG, 
                    PROP_ID_FC_STATSPACKETS_RX_DELTA_MAX, 
                    PROP_ID_FC_STATSPACKETS_RX_DELTA_MIN, 
                    PROP_ID_FC_STATSPACKETS_TX_DELTA, 
                    PROP_ID_FC_STATSPACKETS_TX_DELTA_AVG, 
                    PROP_ID_FC_STATSPACKETS_TX_DELTA_MAX, 
                    PROP_ID_FC_STATSPACKETS_TX_DELTA_MIN, 
                    PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT, 
                    PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_AVG, 
                    PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_MAX, 
                    PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_MIN, 
                    PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE, 
                    PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_AVG, 
                    PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_MAX, 
                    PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_MIN, 
                    PROP_ID_MEMORY_ERROR_STATSADDRESS_PARITY_ERRORS, 
                    PROP_ID_MEMORY_ERROR_STATSECC_MULTIBIT_ERRORS, 
                    PROP_ID_MEMORY_ERROR_STATSECC_SINGLEBIT_ERRORS, 
                    PROP_ID_MEMORY_ERROR_STATSMISMATCH_ERRORS, 
                    PROP_ID_MEMORY_RUNTIMEAVAILABLE, 
                    PROP_ID_MEMORY_RUNTIMEAVAILABLE_AVG, 
                    PROP_ID_MEMORY_RUNTIMEAVAILABLE_MAX, 
                    PROP_ID_MEMORY_RUNTIMEAVAILABLE_MIN, 
                    PROP_ID_MEMORY_RUNTIMECACHED, 
                    PROP_ID_MEMORY_RUNTIMECACHED_AVG, 
                    PROP_ID_MEMORY_RUNTIMECACHED_MAX, 
                    PROP_ID_MEMORY_RUNTIMECACHED_MIN, 
                    PROP_ID_MEMORY_RUNTIMETOTAL, 
                    PROP_ID_MEMORY_RUNTIMETOTAL_AVG, 
                    PROP_ID_MEMORY_RUNTIMETOTAL_MAX, 
                    PROP_ID_MEMORY_RUNTIMETOTAL_MIN, 
                    PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE, 
                    PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_AVG, 
                    PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_MAX, 
                    PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_MIN, 
                    PROP_ID_POWER_GROUP_STATSPOWER, 
                    PROP_ID_POWER_GROUP_STATSPOWER_AVG, 
                    PROP_ID_POWER_GROUP_STATSPOWER_MAX, 
                    PROP_ID_POWER_GROUP_STATSPOWER_MIN, 
                    PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT, 
                    PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_AVG, 
                    PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_MAX, 
                    PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_MIN, 
                    PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE, 
                    PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_AVG, 
                    PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_MAX, 
                    PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_MIN, 
                    PROP_ID_PROCESSOR_ERROR_STATSMIRRORING_INTER_SOCK_ERRORS, 
                    PROP_ID_PROCESSOR_ERROR_STATSMIRRORING_INTRA_SOCK_ERRORS, 
                    PROP_ID_PROCESSOR_ERROR_STATSSMI_LINK_CORR_ERRORS, 
                    PROP_ID_PROCESSOR_ERROR_STATSSMI_LINK_UNCORR_ERRORS, 
                    PROP_ID_PROCESSOR_ERROR_STATSSPARING_ERRORS, 
                    PROP_ID_PROCESSOR_RUNTIMELOAD, 
                    PROP_ID_PROCESSOR_RUNTIMELOAD_AVG, 
                    PROP_ID_PROCESSOR_RUNTIMELOAD_MAX, 
                    PROP_ID_PROCESSOR_RUNTIMELOAD_MIN, 
                    PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE, 
                    PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_AVG, 
                    PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_MAX, 
                    PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_MIN, 
                    PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE, 
                    PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_AVG, 
                    PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_MAX, 
                    PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_MIN, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_AVG, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_MAX, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_MIN, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_AVG, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_MAX, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_MIN, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_AVG, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_MAX, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_MIN, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_AVG, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_MAX, 
                    PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_MIN, 
                    PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE, 
                    PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_AVG, 
                    PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_MAX, 
                    PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_MIN, 
                    PROP_ID_STORAGE_NVME_STATSTEMPERATURE, 
                    PROP_ID_STORAGE_NVME_STATSTEMPERATURE_AVG, 
                    PROP_ID_STORAGE_NVME_STATSTEMPERATURE_MAX, 
                    PROP_ID_STORAGE_NVME_STATSTEMPERATURE_MIN, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_AVG, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_MAX, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_MIN, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_AVG, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_MAX, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_MIN, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_AVG, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_MAX, 
                    PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_MIN, 
                    PROP_ID_SW_ENV_STATSDONNER, 
                    PROP_ID_SW_ENV_STATSDONNER_AVG, 
                    PROP_ID_SW_ENV_STATSDONNER_MAX, 
                    PROP_ID_SW_ENV_STATSDONNER_MIN, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_AVG, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_MAX, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_MIN, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_AVG, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_MAX, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_MIN, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_AVG, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_MAX, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_MIN, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_AVG, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_MAX, 
                    PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_MIN, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_AVG, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_MAX, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_MIN, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_AVG, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_MAX, 
                    PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_MIN, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_AVG, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_MAX, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_MIN, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_AVG, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_MAX, 
                    PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_MIN, 
                    PROP_ID_SW_ENV_STATSTD2, 
                    PROP_ID_SW_ENV_STATSTD2_AVG, 
                    PROP_ID_SW_ENV_STATSTD2_MAX, 
                    PROP_ID_SW_ENV_STATSTD2_MIN, 
                    PROP_ID_SW_ENV_STATSTIBURON, 
                    PROP_ID_SW_ENV_STATSTIBURON_AVG, 
                    PROP_ID_SW_ENV_STATSTIBURON_MAX, 
                    PROP_ID_SW_ENV_STATSTIBURON_MIN, 
                    PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR, 
                    PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_AVG, 
                    PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_MAX, 
                    PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_MIN, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_AVG, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_MAX, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_MIN, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_AVG, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_MAX, 
                    PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_MIN, 
                    PROP_ID_SW_SYSTEM_STATSLOAD, 
                    PROP_ID_SW_SYSTEM_STATSLOAD_AVG, 
                    PROP_ID_SW_SYSTEM_STATSLOAD_MAX, 
                    PROP_ID_SW_SYSTEM_STATSLOAD_MIN, 
                    PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE, 
                    PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_AVG, 
                    PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_MAX, 
                    PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_MIN, 
                    PROP_ID_SW_SYSTEM_STATSMEM_CACHED, 
                    PROP_ID_SW_SYSTEM_STATSMEM_CACHED_AVG, 
                    PROP_ID_SW_SYSTEM_STATSMEM_CACHED_MAX, 
                    PROP_ID_SW_SYSTEM_STATSMEM_CACHED_MIN, 
                    PROP_ID_UNSPECIFIED};
            // Builds the PropId meta from the long list above, with no pattern and the shared
            // range string. Adding or removing a statistic changes only the array, not this call.
            PropIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues9, new string[] {
                            "0-4294967295"});
            // PropType is a string limited to three named value kinds.
            _PropName = "PropType";
            _PropXmlName = "propType";
            // Held as a string.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 2.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(2));
            // Null mask. Only Dn and Rn differ.
            _PropFlagMask0 = default(uint?);
            // Null mask.
            _PropFlagMask1 = default(uint?);
            // Three constants are listed in alphabetical order of name: float, 32-bit unsigned and
            // 64-bit unsigned. The names line up with the three parent classes listed further
            // down: StatsThr32Value, StatsThr64Value and StatsThrFloatValue.
            string[] _PropValidValues10 = new string[] {
                    PROP_TYPE_FLOAT, 
                    PROP_TYPE_UINT32, 
                    PROP_TYPE_UINT64};
            // Built with no pattern and the three-value list.
            PropTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues10, new string[] {
                            "0-4294967295"});
            // Rn repeats Dn's setup: access code 2, an explicit zero first mask and the same
            // constant as second mask.
            _PropName = "Rn";
            _PropXmlName = "rn";
            // Held as a string.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 2, matching Dn.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(2));
            // Explicit zero again, replacing the null that PropType's block left in this local.
            _PropFlagMask0 = ((uint)(0));
            // The same constant Dn uses. The two properties are meant to stay in step here.
            _PropFlagMask1 = ((uint)(FLD_MASK0_ERRORDISABLEFIPORT));
            // No value list.
            string[] _PropValidValues11 = new string[0];
            // Built with no pattern and the shared range string. Its masks differ from its
            // neighbours, so the next block has to reset them.
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, default(string), _PropValidValues11, new string[] {
                            "0-4294967295"});
            // Sacl is limited by a pattern over a comma-separated list of words.
            _PropName = "Sacl";
            _PropXmlName = "sacl";
            // Held as a string.
            _PropType = typeof(string);
            // Version302a, the only property with this minimum version.
            _PropMinVersion = _VersionMeta.Version302a;
            // Access code 2.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(2));
            // Clears the zero Rn left in this local.
            _PropFlagMask0 = default(uint?);
            // Clears the constant Rn left. If either reset were dropped, Sacl would be built with
            // Rn's masks.
            _PropFlagMask1 = default(uint?);
            // No fixed list, because the pattern allows combinations of words.
            string[] _PropValidValues12 = new string[0];
            // Up to four words, each followed by a comma, then at most one final word, drawn from
            // none, del, mod, addchild and cascade. "del,mod" matches as "del," from the repeated
            // group and "mod" as the tail. "mod,del,cascade,none,addchild" fills all five slots.
            // Both parts can occur zero times, so an empty string also fits the pattern.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", _PropValidValues12, new string[] {
                            "0-4294967295"});
            // Status is limited by a pattern of the same shape as Sacl's, with different words.
            _PropName = "Status";
            _PropXmlName = "status";
            // Held as a string.
            _PropType = typeof(string);
            // Version101e.
            _PropMinVersion = _VersionMeta.Version101e;
            // Access code 3, unlike Sacl's 2.
            _PropAccess = ((global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType)(3));
            // Null mask.
            _PropFlagMask0 = default(uint?);
            // Null mask.
            _PropFlagMask1 = default(uint?);
            // No fixed list.
            string[] _PropValidValues13 = new string[0];
            // Words are drawn from removed, created, modified and deleted. Up to three
            // comma-terminated words are allowed, then at most one more, so four in all.
            // "created,modified" matches. "removed,created,modified,deleted" is the longest full
            // form. An empty string also fits.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(_PropName, _PropXmlName, _PropType, _PropMinVersion, _PropAccess, _PropFlagMask0, _PropFlagMask1, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", _PropValidValues13, new string[] {
                            "0-4294967295"});
            // The object-level metadata begins here. The class name equals the C# type name, and
            // the XML element name follows the same lowercase-first rule as the property XML
            // names.
            string _MoClassName = "StatsThr64Definition";
            string _MoXmlElementName = "statsThr64Definition";
            // The bracketed PropId is the placeholder in the relative-name format. PropId is the
            // only property named in it, so the values in its allowed list are the source of each
            // instance's rn.
            string _RnFormat = "[PropId]";
            // Version101e for the object itself. AutoRecovery, AutoRecoveryTime,
            // ErrorDisableFiPort, PolicyLevel, PolicyOwner and Sacl were each given a different
            // minimum version above.
            Calranex.Ucs.Core.UcsVersion _MoMinVersion = _VersionMeta.Version101e;
            // Code 2 is cast into UcsMoMeta's own AccessType enum, which is a separate type from
            // the UcsPropertyMeta AccessType used for the properties.
            Calranex.Ucs.Core.UcsMoMeta.AccessType _MoAccess = ((global::Calranex.Ucs.Core.UcsMoMeta.AccessType)(2));
            // The three class names given as parents, one for each of the three value kinds that
            // PropType lists.
            string[] _ParentClasses = new string[] {
                    "StatsThr32Value", 
                    "StatsThr64Value", 
                    "StatsThrFloatValue"};
            // The two privilege names passed to the object meta.
            string[] _AccessPriviledges = new string[] {
                    "admin", 
                    "operations"};
            // Passes all fourteen property metas in alphabetical order of property name, which is
            // also the order of the blocks above. Each field listed must already have been
            // assigned above. A static field read before its assignment is still null, and would
            // be placed in the array as null.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(_MoClassName, _MoXmlElementName, _RnFormat, _MoMinVersion, _MoAccess, _ParentClasses, _AccessPriviledges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                            AutoRecoveryMeta, 
                            AutoRecoveryTimeMeta, 
                            DescrMeta, 
                            DnMeta, 
                            ErrorDisableFiPortMeta, 
                            NameMeta, 
                            NormalValueMeta, 
                            PolicyLevelMeta, 
                            PolicyOwnerMeta, 
                            PropIdMeta, 
                            PropTypeMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StatusMeta});
            // Sets the separate AccessPrivilege array to the same two names given to the object
            // meta. The two arrays are distinct objects, so changing the privilege set means
            // editing both lists.
            AccessPrivilege = new string[] {
                "admin", 
                "operations"};
        }
    }
}
