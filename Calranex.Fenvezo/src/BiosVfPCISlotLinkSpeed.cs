/*
 * Holds a link-speed choice for each of ten PCIe slots, plus access, status and extra attributes,
 * and moves that state to and from XML. Setters record which fields changed as bits in dirtyMask0.
 * With WriteXmlOption.DIRTY, WriteXml reads those bits and emits only the changed attributes;
 * other options emit every writable one. LoadFromXml fills the fields straight from a reader's
 * attributes without touching the mask, keeps unknown attributes in xtraProperty, and then builds
 * nested objects through ClassFactory. The static meta objects give each property's XML name,
 * access type and allowed values.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
/// <summary>
    /// <para>This is BIOS token for PCI Slot Link Speed</para>
    ///</summary>
public partial class BiosVfPCISlotLinkSpeed : FenvezoManagedObject
  {
    /// <summary>
    /// These two values are the ones SupportedByDefaultMeta lists. The property itself has no
    /// setter and gets its value only from LoadFromXml.
    /// </summary>
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    /// <summary>
    /// Each of the ten slots repeats the same seven values under its own names, so, for example,
    /// VP_PCIE_SLOT10_LINK_SPEED_GEN3 and VP_PCIE_SLOT1_LINK_SPEED_GEN3 are equal strings. The slot
    /// meta arrays below repeat these as literals instead of using the constants, so editing a
    /// constant here does not change a meta's allowed list.
    /// </summary>
    public const string VP_PCIE_SLOT10_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT10_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT10_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT10_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT10_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT10_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT10_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT1_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT1_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT1_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT1_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT1_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT1_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT2_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT2_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT2_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT2_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT2_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT2_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT3_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT3_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT3_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT3_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT3_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT3_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT3_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT4_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT4_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT4_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT4_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT4_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT4_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT4_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT5_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT5_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT5_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT5_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT5_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT5_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT5_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT6_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT6_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT6_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT6_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT6_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT6_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT6_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT7_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT7_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT7_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT7_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT7_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT7_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT7_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT8_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT8_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT8_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT8_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT8_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT8_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT8_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_PCIE_SLOT9_LINK_SPEED_AUTO = "auto";
    public const string VP_PCIE_SLOT9_LINK_SPEED_DISABLED = "disabled";
    public const string VP_PCIE_SLOT9_LINK_SPEED_GEN1 = "gen1";
    public const string VP_PCIE_SLOT9_LINK_SPEED_GEN2 = "gen2";
    public const string VP_PCIE_SLOT9_LINK_SPEED_GEN3 = "gen3";
    public const string VP_PCIE_SLOT9_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PCIE_SLOT9_LINK_SPEED_PLATFORM_RECOMMENDED = "platform-recommended";

  /// <summary>
  /// Declared with new, so it hides the base member of the same name, and code holding a base-typed
  /// reference reaches the base member, not this one. The setter sets bit 1 &lt;&lt; 4, which makes
  /// a DIRTY write include childAction.
  /// </summary>
  protected internal new string ChildAction
  {
  get{ return childAction; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_CHILDACTION;
     childAction = value;
  }
  }
  /// <summary>
  /// Has no setter and no dirty bit. LoadFromXml parses it with XmlConvert.ToUInt64, and WriteXml
  /// emits it only under WriteXmlOption.ALL.
  /// </summary>
  public ulong PropAcl
  {
  get{ return propAcl; }
  }
  /// <summary>
  /// Like PropAcl, it is read from XML only and written back only under ALL. SaclMeta gives the
  /// comma-separated pattern its values follow.
  /// </summary>
  public string Sacl
  {
  get{ return sacl; }
  }
  public string SupportedByDefault
  {
  get{ return supportedByDefault; }
  }
  /// <summary>
  /// Setters accept any string, including null, with no check against the list in the matching
  /// meta. They only OR the field's bit into dirtyMask0, so the bit is set even when the same value
  /// is assigned again, and it stays set.
  /// </summary>
  public string VpPCIeSlot10LinkSpeed
  {
  get{ return vpPCIeSlot10LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT10LINKSPEED;
     vpPCIeSlot10LinkSpeed = value;
  }
  }
  /// <summary>
  /// Bits follow declaration order, with slot 10 ahead of slot 1. Slot 1 therefore uses 1 &lt;&lt;
  /// 6, and slot N for N from 1 to 9 uses 1 &lt;&lt; (N + 5); slot 4, for instance, is 1 &lt;&lt;
  /// 9.
  /// </summary>
  public string VpPCIeSlot1LinkSpeed
  {
  get{ return vpPCIeSlot1LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT1LINKSPEED;
     vpPCIeSlot1LinkSpeed = value;
  }
  }
  public string VpPCIeSlot2LinkSpeed
  {
  get{ return vpPCIeSlot2LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT2LINKSPEED;
     vpPCIeSlot2LinkSpeed = value;
  }
  }
  public string VpPCIeSlot3LinkSpeed
  {
  get{ return vpPCIeSlot3LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT3LINKSPEED;
     vpPCIeSlot3LinkSpeed = value;
  }
  }
  public string VpPCIeSlot4LinkSpeed
  {
  get{ return vpPCIeSlot4LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT4LINKSPEED;
     vpPCIeSlot4LinkSpeed = value;
  }
  }
  public string VpPCIeSlot5LinkSpeed
  {
  get{ return vpPCIeSlot5LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT5LINKSPEED;
     vpPCIeSlot5LinkSpeed = value;
  }
  }
  public string VpPCIeSlot6LinkSpeed
  {
  get{ return vpPCIeSlot6LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT6LINKSPEED;
     vpPCIeSlot6LinkSpeed = value;
  }
  }
  public string VpPCIeSlot7LinkSpeed
  {
  get{ return vpPCIeSlot7LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT7LINKSPEED;
     vpPCIeSlot7LinkSpeed = value;
  }
  }
  public string VpPCIeSlot8LinkSpeed
  {
  get{ return vpPCIeSlot8LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT8LINKSPEED;
     vpPCIeSlot8LinkSpeed = value;
  }
  }
  /// <summary>
  /// Slot 9 holds 1 &lt;&lt; 14 = 0x4000, the highest bit that FLD_MASK0 covers.
  /// </summary>
  public string VpPCIeSlot9LinkSpeed
  {
  get{ return vpPCIeSlot9LinkSpeed; }
  set 
  { 
     dirtyMask0 |= FLD_MASK0_VPPCIESLOT9LINKSPEED;
     vpPCIeSlot9LinkSpeed = value;
  }
  }
    /// <summary>
    /// Sets every bit from 0 to 14. A following DIRTY write then emits childAction, dn, rn, status,
    /// the extra properties and all ten slots. propAcl, sacl and supportedByDefault still appear
    /// only under ALL, because no bit controls them.
    /// </summary>
    public override  void MarkDirty() 
    {
      dirtyMask0 = FLD_MASK0;
    }
      /// <summary>
      /// Bits 0 to 3 are not named here. WriteXml tests them as literals: 0x01 for dn, 0x02 for rn,
      /// 0x04 for status and 0x08 for the extra properties. The named bits start above them at 1
      /// &lt;&lt; 4.
      /// </summary>
      const uint FLD_MASK0_CHILDACTION = 1 << 4;
    const uint FLD_MASK0_VPPCIESLOT10LINKSPEED = 1 << 5;
    const uint FLD_MASK0_VPPCIESLOT1LINKSPEED = 1 << 6;
    const uint FLD_MASK0_VPPCIESLOT2LINKSPEED = 1 << 7;
    const uint FLD_MASK0_VPPCIESLOT3LINKSPEED = 1 << 8;
    const uint FLD_MASK0_VPPCIESLOT4LINKSPEED = 1 << 9;
    const uint FLD_MASK0_VPPCIESLOT5LINKSPEED = 1 << 10;
    const uint FLD_MASK0_VPPCIESLOT6LINKSPEED = 1 << 11;
    const uint FLD_MASK0_VPPCIESLOT7LINKSPEED = 1 << 12;
    const uint FLD_MASK0_VPPCIESLOT8LINKSPEED = 1 << 13;
    const uint FLD_MASK0_VPPCIESLOT9LINKSPEED = 1 << 14;

    /// <summary>
    /// 0x7fff sets bits 0 through 14: the four literal bits plus the eleven named ones, 4 + 11 =
    /// 15. A new field needs a bit above 14 and a wider mask here, or MarkDirty will not cover it.
    /// </summary>
    const uint FLD_MASK0 = 0x7fff; 
    #region ManagedObject Members

    /// <summary>
    /// Marked read-only in the metadata, yet LoadFromXml assigns dn and WriteXml emits it whenever
    /// bit 0x01 is set or the option is not DIRTY.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_VPPCIESLOT3LINKSPEED, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_VPPCIESLOT3LINKSPEED, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts up to five comma-separated entries drawn from none, del, mod, addchild
    /// and cascade, for example "del,mod".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Read-write in the metadata. The pattern allows up to four comma-separated entries from
    /// removed, created, modified and deleted, for example "created,modified". WriteXml gates
    /// status on bit 0x04.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Unlike the slot metas, this one builds its allowed list from the class constants.
    /// </summary>
    public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
    	SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES
    }, new string[] { "0-4294967295" });

    /// <summary>
    /// The seven allowed values are given as literals, and the same list is repeated in each slot
    /// meta below. Adding a value means editing all ten metas and all ten constant groups.
    /// </summary>
    public static readonly UcsPropertyMeta VpPCIeSlot10LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot10LinkSpeed", "vpPCIeSlot10LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot1LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot1LinkSpeed", "vpPCIeSlot1LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot2LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot2LinkSpeed", "vpPCIeSlot2LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot3LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot3LinkSpeed", "vpPCIeSlot3LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot4LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot4LinkSpeed", "vpPCIeSlot4LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot5LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot5LinkSpeed", "vpPCIeSlot5LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot6LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot6LinkSpeed", "vpPCIeSlot6LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot7LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot7LinkSpeed", "vpPCIeSlot7LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot8LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot8LinkSpeed", "vpPCIeSlot8LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    public static readonly UcsPropertyMeta VpPCIeSlot9LinkSpeedMeta = new UcsPropertyMeta("VpPCIeSlot9LinkSpeed", "vpPCIeSlot9LinkSpeed", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {
    	"auto", "disabled", "gen1", "gen2", "gen3", "platform-default", "platform-recommended"
    }, new string[] { "0-4294967295" });

    /// <summary>
    /// Links the class name, the XML element name and the fixed rn that MakeRn returns. It carries
    /// the same six privilege names as AccessPrivilege. The sixteen property metas appear in the
    /// order WriteXml writes its attributes; childAction has no meta.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCISlotLinkSpeed", "biosVfPCISlotLinkSpeed", "PCI-Slot-Link-Speed", _VersionMeta.Version222c, UcsMoMeta.AccessType.READ_WRITE, new string[] { }, new string[] {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"},  new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpPCIeSlot10LinkSpeedMeta, VpPCIeSlot1LinkSpeedMeta, VpPCIeSlot2LinkSpeedMeta, VpPCIeSlot3LinkSpeedMeta, VpPCIeSlot4LinkSpeedMeta, VpPCIeSlot5LinkSpeedMeta, VpPCIeSlot6LinkSpeedMeta, VpPCIeSlot7LinkSpeedMeta, VpPCIeSlot8LinkSpeedMeta, VpPCIeSlot9LinkSpeedMeta }); 
   #endregion
  #region Methods

  #endregion
    #region Properties

    
    /// <summary>
    /// All backing fields start as null, or 0 for propAcl. They change only through the setters or
    /// LoadFromXml.
    /// </summary>
    private string childAction;

    /// <summary>
    /// This is the only non-string field. It round-trips through XmlConvert in both directions.
    /// </summary>
    private ulong propAcl;

    private string sacl;

    private string supportedByDefault;

    private string vpPCIeSlot10LinkSpeed;

    private string vpPCIeSlot1LinkSpeed;

    private string vpPCIeSlot2LinkSpeed;

    private string vpPCIeSlot3LinkSpeed;

    private string vpPCIeSlot4LinkSpeed;

    private string vpPCIeSlot5LinkSpeed;

    private string vpPCIeSlot6LinkSpeed;

    private string vpPCIeSlot7LinkSpeed;

    private string vpPCIeSlot8LinkSpeed;

    private string vpPCIeSlot9LinkSpeed;

    #endregion
    #region Constructors
      
    /// <summary>
    /// Leaves every field at its default value and sets no dirty bit itself.
    /// </summary>
    public BiosVfPCISlotLinkSpeed()
    {
    }
    #endregion
    #region Events
        #endregion
    #region Attributes
      /// <summary>
      /// Holds the same six names as the privilege list passed to Meta, but as a separate array, so
      /// a change to one does not reach the other.
      /// </summary>
      public static string[] AccessPrivilege =  { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #endregion  


    #region MO Methods

    /// <summary>
    /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a UcsBase,
    /// and in that case nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((UcsBase)mo);
    }




    /// <summary>
    /// Takes no key, so every instance gets the same rn string, the one also given to Meta.
    /// </summary>
    public static string MakeRn() 
    {

      return "PCI-Slot-Link-Speed";
    
    }

   
    #endregion

    #region IMo Methods


    /// <summary>
    /// Uses this class's own element name and shares all of its logic with the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
    {
      WriteXml(w,"biosVfPCISlotLinkSpeed", option);
    }

    /// <summary>
    /// The localName parameter lets a caller write the same attributes and children under a
    /// different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
    {

	  // Under DIRTY with nothing changed, no start tag is written at all, so this object leaves no
	  // trace in the output rather than an empty element.
	  if (option == WriteXmlOption.DIRTY && !this.IsDirty())  {
		return;
	  }
      w.WriteStartElement(localName );
      // Every masked attribute follows one rule: any option other than DIRTY writes it, and DIRTY
      // writes it only when its bit is set. For example, if dirtyMask0 held just 0x80 after
      // VpPCIeSlot2LinkSpeed = "gen3", a DIRTY write would give an element whose only attribute is
      // vpPCIeSlot2LinkSpeed="gen3".
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
      {
          w.WriteAttributeString("childAction", childAction);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & 0x01) != 0))
      {
          w.WriteAttributeString("dn", dn);
      }
	  // propAcl, sacl and supportedByDefault have no bit and depend only on the option. DIRTY, or
	  // any other non-ALL option, leaves them out.
	  if (option == WriteXmlOption.ALL)
	  {
          // XmlConvert.ToString writes the invariant decimal form, which is the same form
          // XmlConvert.ToUInt64 parses in LoadFromXml.
          w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
	  }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & 0x02) != 0))
      {
          w.WriteAttributeString("rn", rn);
      }
	  if (option == WriteXmlOption.ALL)
	  {
          w.WriteAttributeString("sacl", sacl);
	  }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & 0x04) != 0))
      {
          w.WriteAttributeString("status", status);
      }
	  if (option == WriteXmlOption.ALL)
	  {
          w.WriteAttributeString("supportedByDefault", supportedByDefault);
	  }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT10LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot10LinkSpeed", vpPCIeSlot10LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT1LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot1LinkSpeed", vpPCIeSlot1LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT2LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot2LinkSpeed", vpPCIeSlot2LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT3LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot3LinkSpeed", vpPCIeSlot3LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT4LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot4LinkSpeed", vpPCIeSlot4LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT5LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot5LinkSpeed", vpPCIeSlot5LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT6LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot6LinkSpeed", vpPCIeSlot6LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT7LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot7LinkSpeed", vpPCIeSlot7LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT8LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot8LinkSpeed", vpPCIeSlot8LinkSpeed);
      }
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & FLD_MASK0_VPPCIESLOT9LINKSPEED) != 0))
      {
          w.WriteAttributeString("vpPCIeSlot9LinkSpeed", vpPCIeSlot9LinkSpeed);
      }

      // All extra attributes share the one bit 0x08. LoadFromXml stored their names with the first
      // letter raised, and lowering it here restores the original name; for example, fooBar is
      // kept as FooBar and written as fooBar.
      if (option != WriteXmlOption.DIRTY || ((dirtyMask0 & 0x08) != 0))
      {
        foreach (string key in xtraProperty.Keys) {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
      }
      // Children go after every attribute and before the end tag, because an XmlWriter rejects
      // attributes once element content has started.
      base.childWriteXml(w, option);
      
      w.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on this object's start element. It returns with the reader on that
    /// element's end tag, or still inside the start tag when the element is empty.
    /// </summary>
    public override void LoadFromXml (XmlReader  r, BaseHandle handle = null) {
      // Must be read before moving to the attributes, because IsEmptyElement is false while the
      // reader sits on an attribute.
      bool empty = r.IsEmptyElement;

      // The same handle is passed on to every child that is loaded below.
      SetHandle(handle);
      
      // Fields are assigned directly, bypassing the setters, so dirtyMask0 is not changed and a
      // freshly loaded object does not look modified.
      while (r.MoveToNextAttribute()) {
      try {
        switch (r.Name) {
         case "childAction":
          childAction = r.Value;
          break;
         case "dn":
          dn = r.Value;
          break;
         case "propAcl":
          // Throws for text that is not an unsigned number or that exceeds the ulong range. The
          // catch below handles that case.
          propAcl = XmlConvert.ToUInt64(r.Value);
          break;
         case "rn":
          rn = r.Value;
          break;
         case "sacl":
          sacl = r.Value;
          break;
         case "status":
          status = r.Value;
          break;
         case "supportedByDefault":
          supportedByDefault = r.Value;
          break;
         case "vpPCIeSlot10LinkSpeed":
          vpPCIeSlot10LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot1LinkSpeed":
          vpPCIeSlot1LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot2LinkSpeed":
          vpPCIeSlot2LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot3LinkSpeed":
          vpPCIeSlot3LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot4LinkSpeed":
          vpPCIeSlot4LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot5LinkSpeed":
          vpPCIeSlot5LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot6LinkSpeed":
          vpPCIeSlot6LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot7LinkSpeed":
          vpPCIeSlot7LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot8LinkSpeed":
          vpPCIeSlot8LinkSpeed = r.Value;
          break;
         case "vpPCIeSlot9LinkSpeed":
          vpPCIeSlot9LinkSpeed = r.Value;
          break;

         // Attributes this class does not know are kept with their first letter raised, so
         // WriteXml can emit them again.
         default:
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
          break;
        }
        } catch
        {
          // Reached when a case throws, for example when propAcl's text fails to parse. The raw
          // text is then kept under "PropAcl", and propAcl keeps its earlier value.
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }
      // A self-closing element has no children and no end tag, so reading further would run into
      // the parent's content.
      if (empty)
      {
          return;
      }

      // Walks the child nodes. Each nested element loads itself and stops on its own end tag, so
      // this loop only sees this element's direct children.
      while (r.Read())
      {
          // The first end tag reached here is this element's own, because each child's LoadFromXml
          // has already consumed its own end tag.
          if (r.NodeType == XmlNodeType.EndElement)
          {
              return;
          }
          // Text, whitespace, comments and other node types are skipped without being stored.
          if (r.NodeType == XmlNodeType.Element)
          {
              // The element name chooses the class. The child is added to the list before it
              // loads, so it is already in the list when its own loading starts.
              UcsBase mo = ClassFactory.CreateObject(r.Name);
              child.Add(mo);
              mo.LoadFromXml(r, handle);
          }
      }
    }
    #endregion   
   }
}
