/*
 * Models a switch VLAN record that is read from and written back to XML. LoadFromXml copies each
 * attribute of the element into a field. Attributes it has no case for, or numbers it cannot
 * parse, go into xtraProperty, and nested elements become child objects through ClassFactory. The
 * six settable properties each OR a bit into dirtyMask0, and WriteXml uses those bits to choose
 * between writing every attribute, only the changed ones, or only the settable group. The static
 * constructor builds one metadata object per property and then the class-level Meta, whose rn
 * pattern "vlan-[Id]" matches the text MakeRn builds.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
   /// <summary>
   /// Most properties here have only a getter and get values only through LoadFromXml. The six with
   /// setters are ChildAction, Id, PolicyOwner, PubNwName, Sharing and VlanType, and each ORs its
   /// own FLD_MASK0 bit into dirtyMask0 for WriteXml to read in Dirty mode.
   /// </summary>
   public class SwVlan : FenvezoManagedObject
   {
      /// <summary>
      /// Leaves strings null and the three uint fields (id, pubNwId, secVlanPerPrimaryVlanCount) at
      /// 0, so a new object writes id="0" until Id is set or loaded. IdMeta declares 1-4093 as the
      /// range for id.
      /// </summary>
      public SwVlan() {}
      /// <summary>
      /// The static constructor repeats these strings in AssocPrimaryVlanStateMeta, and nothing
      /// links the two lists, so a value added here must also be added there.
      /// </summary>
      public const string ASSOC_PRIMARY_VLAN_STATE_DOES_NOT_EXISTS = "does-not-exists";
      public const string ASSOC_PRIMARY_VLAN_STATE_IS_EMPTY = "is-empty";
      public const string ASSOC_PRIMARY_VLAN_STATE_IS_IN_ERROR_STATE = "is-in-error-state";
      public const string ASSOC_PRIMARY_VLAN_STATE_IS_NOT_PRIMARY_TYPE = "is-not-primary-type";
      public const string ASSOC_PRIMARY_VLAN_STATE_OK = "ok";
      /// <summary>
      /// These three values are repeated as the SWITCH_ID_* constants and in both switch-id metas
      /// in the static constructor.
      /// </summary>
      public const string ASSOC_PRIMARY_VLAN_SWITCH_ID_A = "A";
      public const string ASSOC_PRIMARY_VLAN_SWITCH_ID_B = "B";
      public const string ASSOC_PRIMARY_VLAN_SWITCH_ID_NONE = "NONE";
      public const string COMPRESSION_TYPE_EXCLUDED = "excluded";
      public const string COMPRESSION_TYPE_INCLUDED = "included";
      /// <summary>
      /// Interface roles are stored as raw attribute text, so comparisons against these constants
      /// are plain, case-sensitive string equality.
      /// </summary>
      public const string IF_ROLE_DIAG = "diag";
      public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
      public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
      public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
      public const string IF_ROLE_MGMT = "mgmt";
      public const string IF_ROLE_MONITOR = "monitor";
      public const string IF_ROLE_NAS_STORAGE = "nas-storage";
      public const string IF_ROLE_NETWORK = "network";
      public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
      public const string IF_ROLE_SERVER = "server";
      public const string IF_ROLE_SERVICE = "service";
      public const string IF_ROLE_STORAGE = "storage";
      public const string IF_ROLE_UNKNOWN = "unknown";
      /// <summary>
      /// IF_TYPE_UNKNOWN and IF_ROLE_UNKNOWN share the text "unknown", so the two can only be told
      /// apart by which property they came from.
      /// </summary>
      public const string IF_TYPE_AGGREGATION = "aggregation";
      public const string IF_TYPE_PHYSICAL = "physical";
      public const string IF_TYPE_UNKNOWN = "unknown";
      public const string IF_TYPE_VIRTUAL = "virtual";
      /// <summary>
      /// The string list in LcMeta repeats these lifecycle values, and the two must be kept in step
      /// by hand.
      /// </summary>
      public const string LC_ALLOCATED = "allocated";
      public const string LC_AVAILABLE = "available";
      public const string LC_DEALLOCATED = "deallocated";
      public const string LC_PENDING = "pending";
      public const string LC_PROVISIONED = "provisioned";
      public const string LC_REPURPOSED = "repurposed";
      public const string MON_TRAF_DIR_BOTH = "both";
      public const string MON_TRAF_DIR_RX = "rx";
      public const string MON_TRAF_DIR_TX = "tx";
      /// <summary>
      /// OperStateMeta lists exactly these two values.
      /// </summary>
      public const string OPER_STATE_ERROR_MISCONFIGURED = "error-misconfigured";
      public const string OPER_STATE_OK = "ok";
      /// <summary>
      /// The A and B overlap constants carry identical strings, so a value read from either
      /// property compares equal to the same-named constant of the other set.
      /// </summary>
      public const string OVERLAP_STATE_FOR_A_ACTIVE = "active";
      public const string OVERLAP_STATE_FOR_A_NOT_ACTIVE = "not-active";
      public const string OVERLAP_STATE_FOR_A_OK = "ok";
      public const string OVERLAP_STATE_FOR_A_PRIMARY_ID_MISMATCH = "primary-id-mismatch";
      public const string OVERLAP_STATE_FOR_A_SHARING_TYPE_MISMATCH = "sharing-type-mismatch";
      public const string OVERLAP_STATE_FOR_B_ACTIVE = "active";
      public const string OVERLAP_STATE_FOR_B_NOT_ACTIVE = "not-active";
      public const string OVERLAP_STATE_FOR_B_OK = "ok";
      public const string OVERLAP_STATE_FOR_B_PRIMARY_ID_MISMATCH = "primary-id-mismatch";
      public const string OVERLAP_STATE_FOR_B_SHARING_TYPE_MISMATCH = "sharing-type-mismatch";
      /// <summary>
      /// PolicyOwner is one of the settable properties, and these are the values its meta lists;
      /// the setter itself accepts any string.
      /// </summary>
      public const string POLICY_OWNER_LOCAL = "local";
      public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
      public const string POLICY_OWNER_POLICY = "policy";
      /// <summary>
      /// These two values pair with SecVlanPerPrimaryVlanCount, a uint that has no value list of
      /// its own.
      /// </summary>
      public const string SEC_VLAN_PER_PRIMARY_VLAN_COUNT_STATUS_ABOVE_LIMIT = "above-limit";
      public const string SEC_VLAN_PER_PRIMARY_VLAN_COUNT_STATUS_WITHIN_LIMIT = "within-limit";
      /// <summary>
      /// Sharing is settable, and SharingMeta lists these four values.
      /// </summary>
      public const string SHARING_COMMUNITY = "community";
      public const string SHARING_ISOLATED = "isolated";
      public const string SHARING_NONE = "none";
      public const string SHARING_PRIMARY = "primary";
      /// <summary>
      /// Both true/false and yes/no appear in SnoopingEnabledMeta, so a check for "enabled" has to
      /// accept either TRUE or YES.
      /// </summary>
      public const string SNOOPING_ENABLED_FALSE = "false";
      public const string SNOOPING_ENABLED_NO = "no";
      public const string SNOOPING_ENABLED_TRUE = "true";
      public const string SNOOPING_ENABLED_YES = "yes";
      public const string SWITCH_ID_A = "A";
      public const string SWITCH_ID_B = "B";
      public const string SWITCH_ID_NONE = "NONE";
      /// <summary>
      /// VlanType is settable, and these four values are the list in VlanTypeMeta.
      /// </summary>
      public const string VLAN_TYPE_DEFAULT = "default";
      public const string VLAN_TYPE_FCOEUPLINKNATIVE = "fcoeuplinknative";
      public const string VLAN_TYPE_NATIVE = "native";
      public const string VLAN_TYPE_REGULAR = "regular";
      /// <summary>
      /// These are the bits this class adds to dirtyMask0, one per settable property. WriteXml also
      /// tests the literal bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra attributes), and
      /// these constants leave those four bits free.
      /// </summary>
      private const uint FLD_MASK0_CHILDACTION = 0x10;
      private const uint FLD_MASK0_ID = 0x20;
      private const uint FLD_MASK0_POLICYOWNER = 0x40;
      private const uint FLD_MASK0_PUBNWNAME = 0x80;
      private const uint FLD_MASK0_SHARING = 0x100;
      private const uint FLD_MASK0_VLANTYPE = 0x200;
      /// <summary>
      /// Covers every bit from 0x1 to 0x200: 0xF for the four low bits plus
      /// 0x10+0x20+0x40+0x80+0x100+0x200 = 0x3F0, giving 0x3FF. MarkDirty assigns this value, so a
      /// new settable field's bit must be added here too.
      /// </summary>
      private const uint FLD_MASK0 = 0x3FF;
      /// <summary>
      /// Each of these stays null until the static constructor assigns it, and the runtime runs
      /// that constructor before SwVlan is first used.
      /// </summary>
      public static readonly UcsPropertyMeta AssocPrimaryVlanStateMeta;
      public static readonly UcsPropertyMeta AssocPrimaryVlanSwitchIdMeta;
      public static readonly UcsPropertyMeta CompressionTypeMeta;
      public static readonly UcsPropertyMeta DnMeta;
      public static readonly UcsPropertyMeta EpDnMeta;
      public static readonly UcsPropertyMeta IdMeta;
      public static readonly UcsPropertyMeta IfRoleMeta;
      public static readonly UcsPropertyMeta IfTypeMeta;
      public static readonly UcsPropertyMeta LcMeta;
      public static readonly UcsPropertyMeta LocaleMeta;
      public static readonly UcsPropertyMeta MonTrafDirMeta;
      public static readonly UcsPropertyMeta NameMeta;
      public static readonly UcsPropertyMeta OperStateMeta;
      public static readonly UcsPropertyMeta OverlapStateForAMeta;
      public static readonly UcsPropertyMeta OverlapStateForBMeta;
      public static readonly UcsPropertyMeta PeerDnMeta;
      public static readonly UcsPropertyMeta PolicyOwnerMeta;
      public static readonly UcsPropertyMeta PubNwDnMeta;
      public static readonly UcsPropertyMeta PubNwIdMeta;
      public static readonly UcsPropertyMeta PubNwNameMeta;
      public static readonly UcsPropertyMeta QuerierIpAddrsMeta;
      public static readonly UcsPropertyMeta RnMeta;
      public static readonly UcsPropertyMeta SaclMeta;
      public static readonly UcsPropertyMeta SecVlanPerPrimaryVlanCountMeta;
      public static readonly UcsPropertyMeta SecVlanPerPrimaryVlanCountStatusMeta;
      public static readonly UcsPropertyMeta SharingMeta;
      public static readonly UcsPropertyMeta SnoopingEnabledMeta;
      public static readonly UcsPropertyMeta StatusMeta;
      public static readonly UcsPropertyMeta SwitchIdMeta;
      public static readonly UcsPropertyMeta TransportMeta;
      public static readonly UcsPropertyMeta TypeMeta;
      public static readonly UcsPropertyMeta VlanTypeMeta;
      /// <summary>
      /// Holds every property meta above, so the static constructor has to build it after all of
      /// them.
      /// </summary>
      public static readonly UcsMoMeta Meta;
      /// <summary>
      /// LoadFromXml stores attribute text in these fields as is. It does not match the text
      /// against the value lists or patterns held in the metas.
      /// </summary>
      private string assocPrimaryVlanState;
      private string assocPrimaryVlanSwitchId;
      private string childAction;
      private string compressionType;
      private string epDn;
      /// <summary>
      /// Filled through XmlConvert.ToUInt32. When the text does not parse, the field keeps its
      /// earlier value and the text goes to xtraProperty instead.
      /// </summary>
      private uint id;
      private string ifRole;
      private string ifType;
      private string lc;
      private string locale;
      private string monTrafDir;
      private string name;
      private string operState;
      private string overlapStateForA;
      private string overlapStateForB;
      private string peerDn;
      private string policyOwner;
      private string pubNwDn;
      private uint pubNwId;
      private string pubNwName;
      private string querierIpAddrs;
      private string sacl;
      private uint secVlanPerPrimaryVlanCount;
      private string secVlanPerPrimaryVlanCountStatus;
      private string sharing;
      private string snoopingEnabled;
      private string switchId;
      private string transport;
      private string type;
      private string vlanType;
      /// <summary>
      /// This is a separate array holding the same single entry as the privilege list given to
      /// Meta; changing one array leaves the other as it was.
      /// </summary>
      public static string[] AccessPrivilege=new string[]{"read-only"};
      /// <summary>
      /// Assigns the whole mask rather than ORing into it. A following Dirty write then emits
      /// childAction, dn, id, policyOwner, pubNwName, rn, sharing, status, vlanType and the extra
      /// attributes, but still none of the read-only attributes, which only All writes.
      /// </summary>
      public override void MarkDirty()
      {
         dirtyMask0 = FLD_MASK0;
      }
      /// <summary>
      /// Getter-only, like most properties below: the value arrives only through LoadFromXml and
      /// leaves only through WriteXml with option All.
      /// </summary>
      public string AssocPrimaryVlanState
      {
         get
         {
            return this.assocPrimaryVlanState;
         }
      }
      public string AssocPrimaryVlanSwitchId
      {
         get
         {
            return this.assocPrimaryVlanSwitchId;
         }
      }
      /// <summary>
      /// Unlike the other setters this one is protected internal. Assigning a value marks bit 0x10
      /// even when the value is unchanged.
      /// </summary>
      protected internal string ChildAction
      {
         get
         {
            return this.childAction;
         }
         set
         {
            this.childAction = value;
            // The OR keeps bits set earlier by other setters, so several changes add up in one
            // mask.
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
         }
      }
      public string CompressionType
      {
         get
         {
            return this.compressionType;
         }
      }
      public string EpDn
      {
         get
         {
            return this.epDn;
         }
      }
      /// <summary>
      /// Setting Id marks bit 0x20 but leaves dn and rn as they were; MakeRn gives the rn text that
      /// matches a new id.
      /// </summary>
      public uint Id
      {
         get
         {
            return this.id;
         }
         set
         {
            this.id = value;
            this.dirtyMask0 |= FLD_MASK0_ID;
         }
      }
      public string IfRole
      {
         get
         {
            return this.ifRole;
         }
      }
      public string IfType
      {
         get
         {
            return this.ifType;
         }
      }
      public string Lc
      {
         get
         {
            return this.lc;
         }
      }
      public string Locale
      {
         get
         {
            return this.locale;
         }
      }
      public string MonTrafDir
      {
         get
         {
            return this.monTrafDir;
         }
      }
      public string Name
      {
         get
         {
            return this.name;
         }
      }
      public string OperState
      {
         get
         {
            return this.operState;
         }
      }
      public string OverlapStateForA
      {
         get
         {
            return this.overlapStateForA;
         }
      }
      public string OverlapStateForB
      {
         get
         {
            return this.overlapStateForB;
         }
      }
      public string PeerDn
      {
         get
         {
            return this.peerDn;
         }
      }
      /// <summary>
      /// Accepts any string, not only the POLICY_OWNER_* values, and marks bit 0x40.
      /// </summary>
      public string PolicyOwner
      {
         get
         {
            return this.policyOwner;
         }
         set
         {
            this.policyOwner = value;
            this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
         }
      }
      public string PubNwDn
      {
         get
         {
            return this.pubNwDn;
         }
      }
      /// <summary>
      /// Loaded through XmlConvert.ToUInt32 and written in All mode only, as 0 when never loaded.
      /// </summary>
      public uint PubNwId
      {
         get
         {
            return this.pubNwId;
         }
      }
      /// <summary>
      /// PubNwNameMeta marks this property Read_Write, and the setter records bit 0x80.
      /// </summary>
      public string PubNwName
      {
         get
         {
            return this.pubNwName;
         }
         set
         {
            this.pubNwName = value;
            this.dirtyMask0 |= FLD_MASK0_PUBNWNAME;
         }
      }
      public string QuerierIpAddrs
      {
         get
         {
            return this.querierIpAddrs;
         }
      }
      public string Sacl
      {
         get
         {
            return this.sacl;
         }
      }
      /// <summary>
      /// Filled from XML like id. An unparsable value leaves the previous count in place and stores
      /// the text in xtraProperty under "SecVlanPerPrimaryVlanCount".
      /// </summary>
      public uint SecVlanPerPrimaryVlanCount
      {
         get
         {
            return this.secVlanPerPrimaryVlanCount;
         }
      }
      public string SecVlanPerPrimaryVlanCountStatus
      {
         get
         {
            return this.secVlanPerPrimaryVlanCountStatus;
         }
      }
      /// <summary>
      /// Marks bit 0x100. The setter does not check the value against the SHARING_* constants.
      /// </summary>
      public string Sharing
      {
         get
         {
            return this.sharing;
         }
         set
         {
            this.sharing = value;
            this.dirtyMask0 |= FLD_MASK0_SHARING;
         }
      }
      public string SnoopingEnabled
      {
         get
         {
            return this.snoopingEnabled;
         }
      }
      public string SwitchId
      {
         get
         {
            return this.switchId;
         }
      }
      public string Transport
      {
         get
         {
            return this.transport;
         }
      }
      public string Type
      {
         get
         {
            return this.type;
         }
      }
      /// <summary>
      /// Marks bit 0x200, the highest bit included in FLD_MASK0.
      /// </summary>
      public string VlanType
      {
         get
         {
            return this.vlanType;
         }
         set
         {
            this.vlanType = value;
            this.dirtyMask0 |= FLD_MASK0_VLANTYPE;
         }
      }
      /// <summary>
      /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not one, and
      /// then nothing is added. This is the same child list that LoadFromXml fills and
      /// childWriteXml writes.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         this.child.Add((UcsBase)mo);
      }
      /// <summary>
      /// Fixes the element name to swVlan; the overload below writes the same attributes under any
      /// given name.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         this.WriteXml(w, "swVlan", option);
      }
      /// <summary>
      /// Attributes are written in alphabetical order of their names. Read-only properties need
      /// option == All. Settable ones, plus dn, rn, status and the extra attributes, need option !=
      /// Dirty or their bit set, so an option that is neither All nor Dirty writes only that
      /// settable group.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
      {
         // In Dirty mode, an object for which IsDirty() is false writes nothing at all: no empty
         // element, and none of its children.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
            return;
         }
         // The start element is written only after the Dirty check, so a skipped object leaves
         // nothing half-written on the writer.
         w.WriteStartElement(localName);
         // Each read-only attribute, from this one down to type, is left out in every mode but
         // All, even when it was loaded.
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("assocPrimaryVlanState", this.assocPrimaryVlanState);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("assocPrimaryVlanSwitchId", this.assocPrimaryVlanSwitchId);
         }
         // childAction, like the other settable attributes, goes out in any mode but Dirty; in
         // Dirty mode it needs bit 0x10.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
         {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("compressionType", this.compressionType);
         }
         // dn is an inherited field tested with the literal bit 0x1, which no FLD_MASK0 constant
         // names. A Dirty write without that bit carries no dn attribute.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 1)))
         {
            w.WriteAttributeString("dn", this.dn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("epDn", this.epDn);
         }
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_ID)))
         {
            // XmlConvert writes invariant digits, for example 100 becomes "100", which
            // XmlConvert.ToUInt32 parses back in LoadFromXml.
            w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("ifRole", this.ifRole);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("ifType", this.ifType);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("lc", this.lc);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("locale", this.locale);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("monTrafDir", this.monTrafDir);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("name", this.name);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("operState", this.operState);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("overlapStateForA", this.overlapStateForA);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("overlapStateForB", this.overlapStateForB);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("peerDn", this.peerDn);
         }
         // Tested against 0x40, the bit the PolicyOwner setter sets.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER)))
         {
            w.WriteAttributeString("policyOwner", this.policyOwner);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("pubNwDn", this.pubNwDn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("pubNwId", System.Xml.XmlConvert.ToString(this.pubNwId));
         }
         // Tested against 0x80, the bit the PubNwName setter sets.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_PUBNWNAME)))
         {
            w.WriteAttributeString("pubNwName", this.pubNwName);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("querierIpAddrs", this.querierIpAddrs);
         }
         // rn is inherited and uses the literal bit 0x2.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 2)))
         {
            w.WriteAttributeString("rn", this.rn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("sacl", this.sacl);
         }
         if (option == WriteXmlOption.All)
         {
            // Written as digits through XmlConvert like id, and only in All mode.
            w.WriteAttributeString("secVlanPerPrimaryVlanCount", System.Xml.XmlConvert.ToString(this.secVlanPerPrimaryVlanCount));
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("secVlanPerPrimaryVlanCountStatus", this.secVlanPerPrimaryVlanCountStatus);
         }
         // For example, if dirtyMask0 held only 0x100 after Sharing = "isolated", a Dirty write
         // would produce a swVlan element with just sharing="isolated" plus whatever childWriteXml
         // adds, and none of dn, id or rn.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_SHARING)))
         {
            w.WriteAttributeString("sharing", this.sharing);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("snoopingEnabled", this.snoopingEnabled);
         }
         // status is inherited and uses the literal bit 0x4.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 4)))
         {
            w.WriteAttributeString("status", this.status);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("switchId", this.switchId);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("transport", this.transport);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("type", this.type);
         }
         // Tested against 0x200, the bit the VlanType setter sets.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & FLD_MASK0_VLANTYPE)))
         {
            w.WriteAttributeString("vlanType", this.vlanType);
         }
         // Extra attributes share the single bit 0x8, so they go out together or not at all. On
         // load their keys pass through FirstCharUpper and here through FirstCharLower, and the
         // two must stay inverse for an unknown attribute to come back under its own name.
         if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 8)))
         {
            foreach (string xtraPropKey in this.xtraProperty.Keys)
            {
               w.WriteAttributeString(
                  Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtraPropKey),
                  xtraProperty[xtraPropKey]);
            }
         }
         // Children have to follow all attributes, because XmlWriter refuses attributes once
         // element content has started. The same option is handed to childWriteXml.
         base.childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// Expects the reader on this object's start element. It fills fields from the attributes and
      /// then, unless the element is empty, reads nested elements as children up to its own end
      /// tag. Fields are assigned directly rather than through the setters, so loading does not
      /// touch dirtyMask0.
      /// </summary>
      public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
      {
         // Must be read here, before MoveToNextAttribute moves the reader onto an attribute, where
         // IsEmptyElement reports false. A true value means a self-closing element with no
         // children and no end tag to consume.
         bool moreAttr = r.IsEmptyElement;
         // The handle is set before any parsing, and the same handle is passed to every child
         // loaded below.
         base.SetHandle(handle);
         while (r.MoveToNextAttribute())
         {
            // The XmlConvert.ToUInt32 cases can throw here. For id, pubNwId or
            // secVlanPerPrimaryVlanCount, "-1" or "4294967296" raises OverflowException and "abc"
            // raises FormatException. The catch then stores the text, for example under "Id", and
            // the field keeps its earlier value.
            try
            {
               switch (r.Name)
               {
                  // Each string case stores r.Value unchanged, so an empty attribute gives an
                  // empty string rather than null.
                  case "assocPrimaryVlanState":
                     this.assocPrimaryVlanState = r.Value;
                     break;
                  case "assocPrimaryVlanSwitchId":
                     this.assocPrimaryVlanSwitchId = r.Value;
                     break;
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "compressionType":
                     this.compressionType = r.Value;
                     break;
                  case "dn":
                     this.dn = r.Value;
                     break;
                  case "epDn":
                     this.epDn = r.Value;
                     break;
                  case "id":
                     this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                     break;
                  case "ifRole":
                     this.ifRole = r.Value;
                     break;
                  case "ifType":
                     this.ifType = r.Value;
                     break;
                  case "lc":
                     this.lc = r.Value;
                     break;
                  case "locale":
                     this.locale = r.Value;
                     break;
                  case "monTrafDir":
                     this.monTrafDir = r.Value;
                     break;
                  case "name":
                     this.name = r.Value;
                     break;
                  case "operState":
                     this.operState = r.Value;
                     break;
                  case "overlapStateForA":
                     this.overlapStateForA = r.Value;
                     break;
                  case "overlapStateForB":
                     this.overlapStateForB = r.Value;
                     break;
                  case "peerDn":
                     this.peerDn = r.Value;
                     break;
                  case "policyOwner":
                     this.policyOwner = r.Value;
                     break;
                  case "pubNwDn":
                     this.pubNwDn = r.Value;
                     break;
                  case "pubNwId":
                     this.pubNwId = System.Xml.XmlConvert.ToUInt32(r.Value);
                     break;
                  case "pubNwName":
                     this.pubNwName = r.Value;
                     break;
                  case "querierIpAddrs":
                     this.querierIpAddrs = r.Value;
                     break;
                  case "rn":
                     this.rn = r.Value;
                     break;
                  case "sacl":
                     this.sacl = r.Value;
                     break;
                  case "secVlanPerPrimaryVlanCount":
                     this.secVlanPerPrimaryVlanCount = System.Xml.XmlConvert.ToUInt32(r.Value);
                     break;
                  case "secVlanPerPrimaryVlanCountStatus":
                     this.secVlanPerPrimaryVlanCountStatus = r.Value;
                     break;
                  case "sharing":
                     this.sharing = r.Value;
                     break;
                  case "snoopingEnabled":
                     this.snoopingEnabled = r.Value;
                     break;
                  case "status":
                     this.status = r.Value;
                     break;
                  case "switchId":
                     this.switchId = r.Value;
                     break;
                  case "transport":
                     this.transport = r.Value;
                     break;
                  case "type":
                     this.type = r.Value;
                     break;
                  case "vlanType":
                     this.vlanType = r.Value;
                     break;
                  // Any attribute name without a case is kept in xtraProperty with its first
                  // letter passed through FirstCharUpper, so WriteXml can send it back.
                  default:
                     xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            }
            catch (System.Exception)
            {
               // Will preserve unmanaged properties between reading
               xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }
         // An empty element has no content and no end tag, and calling Read here would move on
         // into the parent's content.
         if (moreAttr)
         {
            return;
         }
         // Text, whitespace and comment nodes match neither branch below and are skipped.
         while (r.Read())
         {
            // If there are child managed object read them and 
            // return on encountering of EndElement
            if (r.NodeType == XmlNodeType.EndElement)
            {
               // Each child's own LoadFromXml reads up to its own end tag, so the first EndElement
               // seen here belongs to this element.
               return;
            }
            else if (r.NodeType == XmlNodeType.Element)
            {
               // The element name decides the child's type through ClassFactory. The child is
               // added to the list before it loads, so it stays in the list even if its own load
               // throws.
               UcsBase child = ClassFactory.CreateObject(r.Name);
               this.child.Add(child);
               child.LoadFromXml(r, handle);
            }
         }
      }
      /// <summary>
      /// Builds the relative name to match the "vlan-[Id]" pattern in Meta, for example 100 gives
      /// "vlan-100". It does not check the 1-4093 range from IdMeta, so 0 gives "vlan-0".
      /// </summary>
      public static string MakeRn(uint id)
      {
         return string.Format("vlan-{0}", id.ToString());
      }
      /// <summary>
      /// Runs once, before SwVlan is first used. Each UcsPropertyMeta gets the property name, the
      /// XML attribute name, a CLR type, a version constant, an access type, two optional numbers,
      /// a pattern or null, a list of allowed values and range strings.
      /// </summary>
      static SwVlan()
      {
         #region ASSOCPRIMARYVLANSTATE
         {
            // The value list repeats the ASSOC_PRIMARY_VLAN_STATE_* constants. The range
            // "0-4294967295" spans the whole uint type and appears on every meta here except
            // IdMeta.
            AssocPrimaryVlanStateMeta = new 
               UcsPropertyMeta("AssocPrimaryVlanState", "assocPrimaryVlanState", 
                               typeof(string),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"does-not-exists",
                                                                 "is-empty",
                                                                 "is-in-error-state",
                                                                 "is-not-primary-type",
                                                                 "ok"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region ASSOCPRIMARYVLANSWITCHID
         {
            AssocPrimaryVlanSwitchIdMeta = new 
               UcsPropertyMeta("AssocPrimaryVlanSwitchId", "assocPrimaryVlanSwitchId", 
                               typeof(string),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"A",
                                                                 "B",
                                                                 "NONE"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region COMPRESSIONTYPE
         {
            CompressionTypeMeta = new 
               UcsPropertyMeta("CompressionType", "compressionType", 
                               typeof(string),
                               _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"excluded",
                                                                 "included"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region DN
         {
            // dn, epDn, peerDn, pubNwDn, querierIpAddrs and rn pass 0 and 0x100 as the two numeric
            // arguments, where most other metas pass null.
            var mask0 = (uint)0x100;
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region EPDN
         {
            var mask0 = (uint)0x100;
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region ID
         {
            // This is the only meta with AccessType.Create, and the only one whose range, 1-4093,
            // is narrower than the full uint span.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, (uint?) null, (uint?) null, 
                               null,
                               new string[] {},
                                new string[] {"1-4093"});
         }
         #endregion

         #region IFROLE
         {
            // The thirteen role strings match the IF_ROLE_* constants one for one.
            IfRoleMeta = new 
               UcsPropertyMeta("IfRole", "ifRole", 
                               typeof(string),
                               _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"diag",
                                                                 "fcoe-nas-storage",
                                                                 "fcoe-storage",
                                                                 "fcoe-uplink",
                                                                 "mgmt",
                                                                 "monitor",
                                                                 "nas-storage",
                                                                 "network",
                                                                 "network-fcoe-uplink",
                                                                 "server",
                                                                 "service",
                                                                 "storage",
                                                                 "unknown"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region IFTYPE
         {
            IfTypeMeta = new 
               UcsPropertyMeta("IfType", "ifType", 
                               typeof(string),
                               _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"aggregation",
                                                                 "physical",
                                                                 "unknown",
                                                                 "virtual"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region LC
         {
            LcMeta = new 
               UcsPropertyMeta("Lc", "lc", 
                               typeof(string),
                               _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"allocated",
                                                                 "available",
                                                                 "deallocated",
                                                                 "pending",
                                                                 "provisioned",
                                                                 "repurposed"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         #region LOCALE
         {
            // A comma-separated list of up to five "token," groups followed by an optional last
            // token. Both "server,chassis" and the empty string match.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region MONTRAFDIR
         {
            MonTrafDirMeta = new 
               UcsPropertyMeta("MonTrafDir", "monTrafDir", 
                               typeof(string),
                               _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"both",
                                                                 "rx",
                                                                 "tx"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         #region NAME
         {
            // Matches up to 32 characters drawn from letters, digits and the characters '-', '.',
            // ':' and '_', for example "vlan_100".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"[\-\.:_a-zA-Z0-9]{0,32}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region OPERSTATE
         {
            OperStateMeta = new 
               UcsPropertyMeta("OperState", "operState", 
                               typeof(string),
                               _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"error-misconfigured",
                                                                 "ok"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region OVERLAPSTATEFORA
         {
            // OverlapStateForBMeta below has an identical list, so the two properties share one
            // set of values.
            OverlapStateForAMeta = new 
               UcsPropertyMeta("OverlapStateForA", "overlapStateForA", 
                               typeof(string),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"active",
                                                                 "not-active",
                                                                 "ok",
                                                                 "primary-id-mismatch",
                                                                 "sharing-type-mismatch"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region OVERLAPSTATEFORB
         {
            OverlapStateForBMeta = new 
               UcsPropertyMeta("OverlapStateForB", "overlapStateForB", 
                               typeof(string),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"active",
                                                                 "not-active",
                                                                 "ok",
                                                                 "primary-id-mismatch",
                                                                 "sharing-type-mismatch"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region PEERDN
         {
            var mask0 = (uint)0x100;
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region POLICYOWNER
         {
            // Read_Write access here matches the PolicyOwner setter and its bit 0x40.
            PolicyOwnerMeta = new 
               UcsPropertyMeta("PolicyOwner", "policyOwner", 
                               typeof(string),
                               _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Read_Write, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"local",
                                                                 "pending-policy",
                                                                 "policy"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         #region PUBNWDN
         {
            var mask0 = (uint)0x100;
            PubNwDnMeta = new UcsPropertyMeta("PubNwDn", "pubNwDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region PUBNWID
         {
            PubNwIdMeta = new UcsPropertyMeta("PubNwId", "pubNwId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null,
                               new string[] {},
                                new string[] {"0-4294967295"});
         }
         #endregion

         #region PUBNWNAME
         {
            // Read_Write, like the PubNwName setter that marks bit 0x80. This meta passes 0 and
            // 0x1FE as its two numeric arguments.
            PubNwNameMeta = new UcsPropertyMeta("PubNwName", "pubNwName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_Write, 0u, 0x1FEu, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region QUERIERIPADDRS
         {
            var mask0 = (uint)0x100;
            QuerierIpAddrsMeta = new UcsPropertyMeta("QuerierIpAddrs", "querierIpAddrs", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region RN
         {
            var mask0 = (uint)0x100;
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, mask0, null, new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region SACL
         {
            // Up to four "token," groups followed by an optional last token, for example
            // "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region SECVLANPERPRIMARYVLANCOUNT
         {
            // A numeric property with no value list. It accepts the full uint range, which is what
            // XmlConvert.ToUInt32 can parse on load.
            SecVlanPerPrimaryVlanCountMeta = new 
               UcsPropertyMeta("SecVlanPerPrimaryVlanCount", "secVlanPerPrimaryVlanCount", 
                               typeof(uint),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                               new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region SECVLANPERPRIMARYVLANCOUNTSTATUS
         {
            SecVlanPerPrimaryVlanCountStatusMeta = new 
               UcsPropertyMeta("SecVlanPerPrimaryVlanCountStatus", "secVlanPerPrimaryVlanCountStatus", 
                               typeof(string),
                               _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"above-limit",
                                                                 "within-limit"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region SHARING
         {
            // Read_Write access here matches the Sharing setter and its bit 0x100.
            SharingMeta = new 
               UcsPropertyMeta("Sharing", "sharing", 
                               typeof(string),
                               _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_Write, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"community",
                                                                 "isolated",
                                                                 "none",
                                                                 "primary"},
                                 new string[] {"0-4294967295"});
         }
         #endregion
      
         #region SNOOPINGENABLED
         {
            SnoopingEnabledMeta = new 
               UcsPropertyMeta("SnoopingEnabled", "snoopingEnabled", 
                               typeof(string),
                               _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"false",
                                                                 "no",
                                                                 "true",
                                                                 "yes"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         #region STATUS
         {
            // Up to three "token," groups plus an optional last token, for example
            // "created,modified". status is an inherited field and is written under bit 0x4.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_Write, (uint?) null, (uint?) null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region SWITCHID
         {
            SwitchIdMeta = new 
               UcsPropertyMeta("SwitchId", "switchId", 
                               typeof(string),
                               _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"A",
                                                                 "B",
                                                                 "NONE"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         #region TRANSPORT
         {
            // Up to four "token," groups plus an optional last token, for example "ether,fc".
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion

         #region TYPE
         {
            // Up to four "token," groups plus an optional last token, for example "lan,san".
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});
         }
         #endregion
      
         #region VLANTYPE
         {
            // Read_Write access here matches the VlanType setter and its bit 0x200.
            VlanTypeMeta = new 
               UcsPropertyMeta("VlanType", "vlanType", 
                               typeof(string),
                               _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_Write, (uint?) null, (uint?) null, 
                               null, 
                                                    new string[]{"default",
                                                                 "fcoeuplinknative",
                                                                 "native",
                                                                 "regular"},
                                 new string[] {"0-4294967295"});
         }
         #endregion

         // Built last because its property array reads every meta above; built any earlier, those
         // entries would still be null. It takes the element name "swVlan" that WriteXml uses, the
         // rn pattern that MakeRn produces, two child class names, the read-only privilege and the
         // property metas in alphabetical order. ChildAction has no meta among them.
         Meta = new UcsMoMeta("SwVlan", "swVlan", "vlan-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[]{"FabricNetflowIPv4Addr", "FaultInst"}, new string[]{"read-only"}, new UcsPropertyMeta[]{AssocPrimaryVlanStateMeta, AssocPrimaryVlanSwitchIdMeta, CompressionTypeMeta, DnMeta, EpDnMeta, IdMeta, IfRoleMeta, IfTypeMeta, LcMeta, LocaleMeta, MonTrafDirMeta, NameMeta, OperStateMeta, OverlapStateForAMeta, OverlapStateForBMeta, PeerDnMeta, PolicyOwnerMeta, PubNwDnMeta, PubNwIdMeta, PubNwNameMeta, QuerierIpAddrsMeta, RnMeta, SaclMeta, SecVlanPerPrimaryVlanCountMeta, SecVlanPerPrimaryVlanCountStatusMeta, SharingMeta, SnoopingEnabledMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, VlanTypeMeta}
         );
      }
   }
}
