/*
 * Models one counter record that travels as XML. LoadFromXml fills its fields and child objects
 * from a reader, and WriteXml turns them back into an element. Most attributes have only getters
 * and get their values only from loading. ChildAction and LocalId have setters that set bits in
 * dirtyMask0, which it shares with the inherited dn, rn and status values and the extra-property
 * map. With the Dirty option, WriteXml uses that mask to write only the changed attributes. A
 * static constructor builds the metadata for each property and for the class, including the naming
 * pattern that MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Ucs;

    /// <summary>
    /// Loading assigns fields directly rather than through setters, so reading an object from XML
    /// leaves dirtyMask0 as it was; only the two setters and MarkDirty change it.
    /// </summary>
    public class BmcSELCounter : FenvezoManagedObject {
    	/// <summary>
    	/// These four strings are the same values that ContClassIdMeta lists as allowed for
    	/// contClassId.
    	/// </summary>
    	public const string CONT_CLASS_ID_COMPUTE_BOARD = "compute:Board";
    	public const string CONT_CLASS_ID_MEMORY_UNIT = "memory:Unit";
    	public const string CONT_CLASS_ID_PROCESSOR_UNIT = "processor:Unit";
    	public const string CONT_CLASS_ID_UNSPECIFIED = "unspecified";
    	public const string CONT_INST_ID_UNSPECIFIED = "unspecified";
    	public const string CONT_INST_ID_PROP_ID_MEMORY_UNIT__ID = "memory:Unit:id";
    	public const string CONT_INST_ID_PROP_ID_PROCESSOR_UNIT__ID = "processor:Unit:id";
    	public const string CONT_INST_ID_PROP_ID_UNSPECIFIED = "unspecified";
    	/// <summary>
    	/// The EQPT constants repeat the CONT strings one for one, because eqptClassId and its
    	/// related attributes accept the same value sets as their cont counterparts.
    	/// </summary>
    	public const string EQPT_CLASS_ID_COMPUTE_BOARD = "compute:Board";
    	public const string EQPT_CLASS_ID_MEMORY_UNIT = "memory:Unit";
    	public const string EQPT_CLASS_ID_PROCESSOR_UNIT = "processor:Unit";
    	public const string EQPT_CLASS_ID_UNSPECIFIED = "unspecified";
    	public const string EQPT_INST_ID_UNSPECIFIED = "unspecified";
    	public const string EQPT_INST_ID_PROP_ID_MEMORY_UNIT__ID = "memory:Unit:id";
    	public const string EQPT_INST_ID_PROP_ID_PROCESSOR_UNIT__ID = "processor:Unit:id";
    	public const string EQPT_INST_ID_PROP_ID_UNSPECIFIED = "unspecified";
    	/// <summary>
    	/// "No Errors" is the only value listed in PcGlobalIdMeta and PcLocalIdMeta.
    	/// </summary>
    	public const string PC_GLOBAL_ID_NO_ERRORS = "No Errors";
    	public const string PC_LOCAL_ID_NO_ERRORS = "No Errors";
    	/// <summary>
    	/// The stats class ids are the prefixes of the stats property ids below.
    	/// </summary>
    	public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS = "compute:PCIeFatalCompletionStats";
    	public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATS = "compute:PCIeFatalProtocolStats";
    	public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS = "compute:PCIeFatalReceiveStats";
    	public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_STATS = "compute:PCIeFatalStats";
    	public const string STATS_CLASS_ID_MEMORY_ERROR_STATS = "memory:ErrorStats";
    	public const string STATS_CLASS_ID_PROCESSOR_ERROR_STATS = "processor:ErrorStats";
    	public const string STATS_CLASS_ID_UNSPECIFIED = "unspecified";
    	/// <summary>
    	/// Each property id is a stats class id, a colon and a counter name, e.g.
    	/// "memory:ErrorStats" plus ":eccSinglebitErrors".
    	/// </summary>
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_ABORT_ERRORS = "compute:PCIeFatalCompletionStats:AbortErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_TIMEOUT_ERRORS = "compute:PCIeFatalCompletionStats:TimeoutErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS__UNEXPECTED_ERRORS = "compute:PCIeFatalCompletionStats:unexpectedErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATS__DLLP_ERRORS = "compute:PCIeFatalProtocolStats:dllpErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATS__FLOW_CONTROL_ERRORS = "compute:PCIeFatalProtocolStats:flowControlErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS__BUFFER_OVERFLOW_ERRORS = "compute:PCIeFatalReceiveStats:bufferOverflowErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS__ERR_FATAL_ERRORS = "compute:PCIeFatalReceiveStats:errFatalErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS__ERR_NON_FATAL_ERRORS = "compute:PCIeFatalReceiveStats:errNonFatalErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS__UNSUPPORTED_REQUEST_ERRORS = "compute:PCIeFatalReceiveStats:unsupportedRequestErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_STATS__ACS_VIOLATION_ERRORS = "compute:PCIeFatalStats:acsViolationErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_STATS__MALFORMED_TLPERRORS = "compute:PCIeFatalStats:malformedTLPErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_STATS__POISONED_TLPERRORS = "compute:PCIeFatalStats:poisonedTLPErrors";
    	public const string STATS_PROP_ID_COMPUTE_PCIE_FATAL_STATS__SURPRISE_LINK_DOWN_ERRORS = "compute:PCIeFatalStats:surpriseLinkDownErrors";
    	public const string STATS_PROP_ID_MEMORY_ERROR_STATS__ADDRESS_PARITY_ERRORS = "memory:ErrorStats:addressParityErrors";
    	public const string STATS_PROP_ID_MEMORY_ERROR_STATS__ECC_MULTIBIT_ERRORS = "memory:ErrorStats:eccMultibitErrors";
    	public const string STATS_PROP_ID_MEMORY_ERROR_STATS__ECC_SINGLEBIT_ERRORS = "memory:ErrorStats:eccSinglebitErrors";
    	public const string STATS_PROP_ID_MEMORY_ERROR_STATS__MISMATCH_ERRORS = "memory:ErrorStats:mismatchErrors";
    	public const string STATS_PROP_ID_PROCESSOR_ERROR_STATS__MIRRORING_INTER_SOCK_ERRORS = "processor:ErrorStats:mirroringInterSockErrors";
    	public const string STATS_PROP_ID_PROCESSOR_ERROR_STATS__MIRRORING_INTRA_SOCK_ERRORS = "processor:ErrorStats:mirroringIntraSockErrors";
    	public const string STATS_PROP_ID_PROCESSOR_ERROR_STATS__SMI_LINK_CORR_ERRORS = "processor:ErrorStats:smiLinkCorrErrors";
    	public const string STATS_PROP_ID_PROCESSOR_ERROR_STATS__SMI_LINK_UNCORR_ERRORS = "processor:ErrorStats:smiLinkUncorrErrors";
    	public const string STATS_PROP_ID_PROCESSOR_ERROR_STATS__SPARING_ERRORS = "processor:ErrorStats:sparingErrors";
    	public const string STATS_PROP_ID_UNSPECIFIED = "unspecified";
    	/// <summary>
    	/// Bit layout of dirtyMask0: bit 0 dn, bit 1 rn, bit 2 status, bit 3 extra properties, bit
    	/// 4 childAction, bit 5 localId; WriteXml tests bits 0 to 3 by literal shifts.
    	/// </summary>
    	private const uint FLD_MASK0_CHILDACTION = 1u << 4;
    	private const uint FLD_MASK0_LOCALID = 1u << 5;
    	/// <summary>
    	/// All six bits together, 1+2+4+8+16+32 = 0x3F, so MarkDirty flags every tracked attribute
    	/// at once.
    	/// </summary>
    	private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_LOCALID;
    	/// <summary>
    	/// Each metadata field is assigned once, in the static constructor, before any instance is
    	/// used.
    	/// </summary>
    	public static readonly UcsPropertyMeta BitmaskMeta;
    	public static readonly UcsPropertyMeta CollIntervalMeta;
    	public static readonly UcsPropertyMeta ContClassIdMeta;
    	public static readonly UcsPropertyMeta ContInstIdMeta;
    	public static readonly UcsPropertyMeta ContInstIdPropIdMeta;
    	public static readonly UcsPropertyMeta DnMeta;
    	public static readonly UcsPropertyMeta EqptClassIdMeta;
    	public static readonly UcsPropertyMeta EqptInstIdMeta;
    	public static readonly UcsPropertyMeta EqptInstIdPropIdMeta;
    	public static readonly UcsPropertyMeta GlobalIdMeta;
    	public static readonly UcsPropertyMeta LocalIdMeta;
    	public static readonly UcsPropertyMeta PcGlobalIdMeta;
    	public static readonly UcsPropertyMeta PcLocalIdMeta;
    	public static readonly UcsPropertyMeta RnMeta;
    	public static readonly UcsPropertyMeta SaclMeta;
    	public static readonly UcsPropertyMeta StatsClassIdMeta;
    	public static readonly UcsPropertyMeta StatsPropIdMeta;
    	public static readonly UcsPropertyMeta StatusMeta;
    	public static readonly UcsPropertyMeta ThresholdMeta;
    	public static readonly UcsPropertyMeta ValueMeta;
    	public static readonly UcsMoMeta Meta;
    	/// <summary>
    	/// Backing fields hold the raw attribute text or the parsed number exactly as LoadFromXml
    	/// read it.
    	/// </summary>
    	private string bitmask;
    	private string childAction;
    	private ushort collInterval;
    	private string contClassId;
    	private string contInstId;
    	private string contInstIdPropId;
    	private string eqptClassId;
    	private string eqptInstId;
    	private string eqptInstIdPropId;
    	private uint globalId;
    	private uint localId;
    	private string pcGlobalId;
    	private string pcLocalId;
    	private string sacl;
    	private string statsClassId;
    	private string statsPropId;
    	private ushort threshold;
    	private string value;
    	public static string[] AccessPrivilege;
    	/// <summary>
    	/// Replaces rather than ORs the mask, so after this call a Dirty write includes dn, rn,
    	/// status, extra properties, childAction and localId.
    	/// </summary>
    	public override void MarkDirty() {
    		dirtyMask0 = FLD_MASK0;
    	}
    	/// <summary>
    	/// Read-only view; the only writer of bitmask is LoadFromXml.
    	/// </summary>
    	public string Bitmask { get { return bitmask; } }
    	/// <summary>
    	/// Setting this flags bit 4 even when the new value equals the old one, so a Dirty write
    	/// will include childAction.
    	/// </summary>
    	protected internal string ChildAction {
    		get { return childAction; }
    		set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
    	}
    	public ushort CollInterval { get { return collInterval; } }
    	public string ContClassId { get { return contClassId; } }
    	public string ContInstId { get { return contInstId; } }
    	public string ContInstIdPropId { get { return contInstIdPropId; } }
    	public string EqptClassId { get { return eqptClassId; } }
    	public string EqptInstId { get { return eqptInstId; } }
    	public string EqptInstIdPropId { get { return eqptInstIdPropId; } }
    	public uint GlobalId { get { return globalId; } }
    	/// <summary>
    	/// LocalId is the naming property; its setter flags bit 5 so a Dirty write includes
    	/// localId.
    	/// </summary>
    	public uint LocalId {
    		get { return localId; }
    		set { dirtyMask0 |= FLD_MASK0_LOCALID; localId = value; }
    	}
    	public string PcGlobalId { get { return pcGlobalId; } }
    	public string PcLocalId { get { return pcLocalId; } }
    	public string Sacl { get { return sacl; } }
    	public string StatsClassId { get { return statsClassId; } }
    	public string StatsPropId { get { return statsPropId; } }
    	public ushort Threshold { get { return threshold; } }
    	public string Value { get { return value; } }
    	/// <summary>
    	/// The cast throws InvalidCastException when mo is not a UcsBase, so only such objects
    	/// reach the child list that childWriteXml later writes.
    	/// </summary>
    	public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
    	/// <summary>
    	/// Uses "bmcSELCounter" as the element name, which matches the XML name given in Meta.
    	/// </summary>
    	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    		WriteXml(w, "bmcSELCounter", option);
    	}
    	/// <summary>
    	/// Attributes tied to dirty bits are written for any option other than Dirty, and under
    	/// Dirty only when their bit is set. The rest are written only for All. Attributes come out
    	/// in alphabetical order.
    	/// </summary>
    	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    		// Under Dirty, an object that IsDirty reports as clean writes nothing, not even an
    		// empty element.
    		if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty()) {
    			return;
    		}
    		w.WriteStartElement(localName);
    		// Bitmask and the other read-only attributes have no dirty bit, so a Dirty write never
    		// includes them.
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("bitmask", bitmask);
    		}
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u) {
    			w.WriteAttributeString("childAction", childAction);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			// Numbers go through XmlConvert so they come out in invariant, culture-independent
    			// form that XmlConvert.ToUInt16 in LoadFromXml can read back.
    			w.WriteAttributeString("collInterval", XmlConvert.ToString(collInterval));
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("contClassId", contClassId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("contInstId", contInstId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("contInstIdPropId", contInstIdPropId);
    		}
    		// dn uses bit 0; under Dirty it is sent only if MarkDirty or a base-class change set
    		// that bit.
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0u) {
    			w.WriteAttributeString("dn", dn);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("eqptClassId", eqptClassId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("eqptInstId", eqptInstId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("eqptInstIdPropId", eqptInstIdPropId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("globalId", XmlConvert.ToString(globalId));
    		}
    		// localId is emitted whenever bit 5 is set, e.g. after LocalId = 3 a Dirty write
    		// carries localId="3".
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALID) != 0u) {
    			w.WriteAttributeString("localId", XmlConvert.ToString(localId));
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("pcGlobalId", pcGlobalId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("pcLocalId", pcLocalId);
    		}
    		// rn uses bit 1.
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0u) {
    			w.WriteAttributeString("rn", rn);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("sacl", sacl);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("statsClassId", statsClassId);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("statsPropId", statsPropId);
    		}
    		// status uses bit 2; StatusMeta marks it as the one ReadWrite property.
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0u) {
    			w.WriteAttributeString("status", status);
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("threshold", XmlConvert.ToString(threshold));
    		}
    		if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
    			w.WriteAttributeString("value", value);
    		}
    		// Bit 3 guards all extra properties together; keys were stored with an upper-case
    		// first letter and are lowered here, so "Foo" goes back out as attribute "foo".
    		if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0u) {
    			foreach (string key in xtraProperty.Keys) {
    				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
    			}
    		}
    		// Children are written inside this element, before the end tag closes it.
    		childWriteXml(w, option);
    		w.WriteEndElement();
    	}
    	/// <summary>
    	/// Reads the reader's current element: first its attributes, then any child elements up to
    	/// the matching end tag.
    	/// </summary>
    	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
    		// IsEmptyElement is read before moving through attributes, because after
    		// MoveToNextAttribute the reader sits on an attribute node.
    		bool fullyLoaded = r.IsEmptyElement;
            SetHandle(handle);
    		// Each attribute is matched by exact, case-sensitive name; unknown names fall to the
    		// default case.
    		while (r.MoveToNextAttribute()) {
    			try {
    				switch (r.Name) {
    				case "bitmask":
    					bitmask = r.Value;
    					break;
    				case "childAction":
    					childAction = r.Value;
    					break;
    				// Throws for text outside 0 to 65535 or non-numeric text, which sends the
    				// attribute to the catch below.
    				case "collInterval":
    					collInterval = XmlConvert.ToUInt16(r.Value);
    					break;
    				case "contClassId":
    					contClassId = r.Value;
    					break;
    				case "contInstId":
    					contInstId = r.Value;
    					break;
    				case "contInstIdPropId":
    					contInstIdPropId = r.Value;
    					break;
    				case "dn":
    					dn = r.Value;
    					break;
    				case "eqptClassId":
    					eqptClassId = r.Value;
    					break;
    				case "eqptInstId":
    					eqptInstId = r.Value;
    					break;
    				case "eqptInstIdPropId":
    					eqptInstIdPropId = r.Value;
    					break;
    				case "globalId":
    					// A value that is not a valid unsigned 32-bit number throws here and is
    					// handled like the failing collInterval case.
    					globalId = XmlConvert.ToUInt32(r.Value);
    					break;
    				case "localId":
    					localId = XmlConvert.ToUInt32(r.Value);
    					break;
    				case "pcGlobalId":
    					pcGlobalId = r.Value;
    					break;
    				case "pcLocalId":
    					pcLocalId = r.Value;
    					break;
    				case "rn":
    					rn = r.Value;
    					break;
    				case "sacl":
    					sacl = r.Value;
    					break;
    				case "statsClassId":
    					statsClassId = r.Value;
    					break;
    				case "statsPropId":
    					statsPropId = r.Value;
    					break;
    				case "status":
    					status = r.Value;
    					break;
    				case "threshold":
    					threshold = XmlConvert.ToUInt16(r.Value);
    					break;
    				case "value":
    					value = r.Value;
    					break;
    				default:
    					// Unknown attributes are kept under a name with an upper-case first letter
    					// so WriteXml can write them out again.
    					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
    					break;
    				}
    			} catch {
    				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
    			}
    		}
    		// An empty element like <bmcSELCounter .../> has no children or end tag, so reading
    		// further would consume the parent's content.
    		if (fullyLoaded) {
                return;
            }
    		// Stops at the first end tag; because each child's LoadFromXml consumes its own
    		// subtree, that tag is this element's own.
    		while (r.Read()) {
    			if (r.NodeType == XmlNodeType.EndElement) {
    				break;
    			}
    			switch (r.NodeType) {
    			// Children are built by element name through ClassFactory and added before
    			// loading, then read with the same handle, which recurses for nested elements.
    			case XmlNodeType.Element:
    				UcsBase tmpMo = ClassFactory.CreateObject(r.Name);
    				child.Add(tmpMo);
    				tmpMo.LoadFromXml(r, handle);
    				break;
    			}
    		}
    	}
    	/// <summary>
    	/// Builds the relative name from the naming property, e.g. localId 7 gives "Counter-7",
    	/// matching the "Counter-[LocalId]" pattern in Meta.
    	/// </summary>
    	public static string MakeRn(uint localId) {
    		return string.Format("Counter-{0}", localId.ToString());
    	}
    	/// <summary>
    	/// Leaves every field at its default: null strings and zero numbers until LoadFromXml or a
    	/// setter runs.
    	/// </summary>
    	public BmcSELCounter() {
    	}
    	/// <summary>
    	/// Fills every metadata field before the first use of the class.
    	/// </summary>
    	static BmcSELCounter() {
    		BitmaskMeta = new UcsPropertyMeta("Bitmask", "bitmask", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x00000000), new uint?(0x000001FE), null, new string[]{}, new string[]{"0-4294967295"});
    		CollIntervalMeta = new UcsPropertyMeta("CollInterval", "collInterval", typeof(ushort), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    		// The string array lists the allowed values for the property, the same strings as the
    		// public constants above.
    		ContClassIdMeta = new UcsPropertyMeta("ContClassId", "contClassId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compute:Board", "memory:Unit", "processor:Unit", "unspecified"}, new string[]{"0-4294967295"});
    		ContInstIdMeta = new UcsPropertyMeta("ContInstId", "contInstId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"unspecified"}, new string[]{"0-4294967295"});
    		ContInstIdPropIdMeta = new UcsPropertyMeta("ContInstIdPropId", "contInstIdPropId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"memory:Unit:id", "processor:Unit:id", "unspecified"}, new string[]{"0-4294967295"});
    		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x00000000), new uint?(0x00000100), null, new string[]{}, new string[]{"0-4294967295"});
    		EqptClassIdMeta = new UcsPropertyMeta("EqptClassId", "eqptClassId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compute:Board", "memory:Unit", "processor:Unit", "unspecified"}, new string[]{"0-4294967295"});
    		EqptInstIdMeta = new UcsPropertyMeta("EqptInstId", "eqptInstId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"unspecified"}, new string[]{"0-4294967295"});
    		EqptInstIdPropIdMeta = new UcsPropertyMeta("EqptInstIdPropId", "eqptInstIdPropId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"memory:Unit:id", "processor:Unit:id", "unspecified"}, new string[]{"0-4294967295"});
    		GlobalIdMeta = new UcsPropertyMeta("GlobalId", "globalId", typeof(uint), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    		// LocalId is the only property marked Naming, tying it to the rn pattern and to
    		// MakeRn.
    		LocalIdMeta = new UcsPropertyMeta("LocalId", "localId", typeof(uint), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    		PcGlobalIdMeta = new UcsPropertyMeta("PcGlobalId", "pcGlobalId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"No Errors"}, new string[]{"0-4294967295"});
    		PcLocalIdMeta = new UcsPropertyMeta("PcLocalId", "pcLocalId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"No Errors"}, new string[]{"0-4294967295"});
    		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x00000000), new uint?(0x00000100), null, new string[]{}, new string[]{"0-4294967295"});
    		// The pattern allows up to five comma-separated tokens, each one of none, del, mod,
    		// addchild or cascade. Sacl names a different version entry than the other properties.
    		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
    		StatsClassIdMeta = new UcsPropertyMeta("StatsClassId", "statsClassId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compute:PCIeFatalCompletionStats", "compute:PCIeFatalProtocolStats", "compute:PCIeFatalReceiveStats", "compute:PCIeFatalStats", "memory:ErrorStats", "processor:ErrorStats", "unspecified"}, new string[]{"0-4294967295"});
    		StatsPropIdMeta = new UcsPropertyMeta("StatsPropId", "statsPropId", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compute:PCIeFatalCompletionStats:AbortErrors", "compute:PCIeFatalCompletionStats:TimeoutErrors", "compute:PCIeFatalCompletionStats:unexpectedErrors", "compute:PCIeFatalProtocolStats:dllpErrors", "compute:PCIeFatalProtocolStats:flowControlErrors", "compute:PCIeFatalReceiveStats:bufferOverflowErrors", "compute:PCIeFatalReceiveStats:errFatalErrors", "compute:PCIeFatalReceiveStats:errNonFatalErrors", "compute:PCIeFatalReceiveStats:unsupportedRequestErrors", "compute:PCIeFatalStats:acsViolationErrors", "compute:PCIeFatalStats:malformedTLPErrors", "compute:PCIeFatalStats:poisonedTLPErrors", "compute:PCIeFatalStats:surpriseLinkDownErrors", "memory:ErrorStats:addressParityErrors", "memory:ErrorStats:eccMultibitErrors", "memory:ErrorStats:eccSinglebitErrors", "memory:ErrorStats:mismatchErrors", "processor:ErrorStats:mirroringInterSockErrors", "processor:ErrorStats:mirroringIntraSockErrors", "processor:ErrorStats:smiLinkCorrErrors", "processor:ErrorStats:smiLinkUncorrErrors", "processor:ErrorStats:sparingErrors", "unspecified"}, new string[]{"0-4294967295"});
    		// Status allows up to four comma-separated tokens from removed, created, modified and
    		// deleted, and is marked ReadWrite.
    		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    		ThresholdMeta = new UcsPropertyMeta("Threshold", "threshold", typeof(ushort), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    		ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x00000000), new uint?(0x000001FE), null, new string[]{}, new string[]{"0-4294967295"});
    		// Groups all twenty property metadata entries, in alphabetical order, with the XML
    		// name "bmcSELCounter", the rn pattern and the "read-only" privilege.
    		Meta = new UcsMoMeta("BmcSELCounter", "bmcSELCounter", "Counter-[LocalId]", _VersionMeta.Version111j, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[]{}, new []{"read-only"}, new UcsPropertyMeta[]{BitmaskMeta, CollIntervalMeta, ContClassIdMeta, ContInstIdMeta, ContInstIdPropIdMeta, DnMeta, EqptClassIdMeta, EqptInstIdMeta, EqptInstIdPropIdMeta, GlobalIdMeta, LocalIdMeta, PcGlobalIdMeta, PcLocalIdMeta, RnMeta, SaclMeta, StatsClassIdMeta, StatsPropIdMeta, StatusMeta, ThresholdMeta, ValueMeta});
    		// Holds the same single privilege that Meta carries.
    		AccessPrivilege = new string[]{
    	    	"read-only",};
    	}
    }
}
