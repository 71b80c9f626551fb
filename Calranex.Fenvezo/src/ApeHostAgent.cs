/*
 * Models a host agent managed object that is named by a chassis id and a slot id, and that carries
 * sacl and state values which only LoadFromXml fills in. The static constructor builds one
 * property descriptor per attribute, then a class descriptor whose relative-name pattern has the
 * same shape MakeRn produces. Setters record each change in the inherited dirtyMask0 bitmask.
 * WriteXml uses that mask in Dirty mode so that only changed attributes are sent. LoadFromXml
 * fills the fields from attributes, keeps unmatched or unparseable attributes in xtraProperty, and
 * builds a child object through ClassFactory for every nested element.
 */
using System;

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeHostAgent : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// ChassisIdMeta lists this as the only named allowed value for ChassisId, next to the
        /// numeric range 0-255.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";

        /// <summary>
        /// The seven STATE_ values together form StateMeta's allowed-value list; State has no
        /// setter and only LoadFromXml gives it a value.
        /// </summary>
        public const string STATE_HALTING_HOSTOS = "HALTING_HOSTOS";

        public const string STATE_HALTING_PNUOS = "HALTING_PNUOS";

        public const string STATE_HOSTOS = "HOSTOS";

        public const string STATE_PNUOS = "PNUOS";

        public const string STATE_STARTING_HOSTOS = "STARTING_HOSTOS";

        public const string STATE_STARTING_PNUOS = "STARTING_PNUOS";

        public const string STATE_UNKNOWN = "UNKNOWN";

        #endregion

        #region Constructors
        public ApeHostAgent()
        {
        }
        #endregion //Constructors
        #region ClassMeta
        /// <summary>
        /// Each descriptor starts null and is assigned once in the static constructor, which runs
        /// before any instance or other static member of the class is used.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisIdMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta ServerIdMeta = null;
        public static readonly UcsPropertyMeta SlotIdMeta = null;
        public static readonly UcsPropertyMeta StateMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsMoMeta Meta = null;

        /// <summary>
        /// The eight property descriptors must be built before Meta, because Meta takes them as an
        /// array; built in the other order, that array would hold null entries.
        /// </summary>
        static ApeHostAgent()
        {
            #region ClassMeta
            #region ChassisIdMeta
            // ChassisId is a naming property, so it takes part in the relative name; its
            // restrictions admit either "N/A" or a number in 0-255.
            ChassisIdMeta = new UcsPropertyMeta
            ("ChassisId", "chassisId", typeof(string),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] {CHASSIS_ID_N_A},
                new string[] {"0-255"}
                );
            #endregion

            #region DnMeta
            DnMeta = new UcsPropertyMeta
            ("Dn", "dn", typeof(string),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null,
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region RnMeta
            RnMeta = new UcsPropertyMeta
            ("Rn", "rn", typeof(string),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
                null,
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region SaclMeta
            // The pattern accepts a comma-separated list of up to five flags drawn from none, del,
            // mod, addchild and cascade, for example "del,mod" or "none".
            SaclMeta = new UcsPropertyMeta
            ("Sacl", "sacl", typeof(string),
                _VersionMeta.Version302a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region ServerIdMeta
            // ServerId is read-write and spans the full uint range, while SlotId below is a naming
            // property like ChassisId.
            ServerIdMeta = new UcsPropertyMeta
            ("ServerId", "serverId", typeof(uint),
                _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region SlotIdMeta
            SlotIdMeta = new UcsPropertyMeta
            ("SlotId", "slotId", typeof(uint),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region StateMeta
            StateMeta = new UcsPropertyMeta
            ("State", "state", typeof(string),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {STATE_HALTING_HOSTOS, STATE_HALTING_PNUOS, STATE_HOSTOS, STATE_PNUOS, STATE_STARTING_HOSTOS, STATE_STARTING_PNUOS, STATE_UNKNOWN},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region StatusMeta
            // Accepts up to four comma-separated change flags from removed, created, modified and
            // deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta
            ("Status", "status", typeof(string),
                _VersionMeta.Version101e,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[] {},
                new string[] {"0-4294967295"}
                );
            #endregion

            #region Meta
            // The pattern "hostagent-[ChassisId]-[SlotId]" is filled from the two naming
            // properties; for chassis "N/A" and slot 2 it reads "hostagent-N/A-2", the same text
            // MakeRn builds.
            Meta = new UcsMoMeta
            ("ApeHostAgent", "apeHostAgent", "hostagent-[ChassisId]-[SlotId]",
                _VersionMeta.Version101e,
                UcsMoMeta.AccessType.ReadOnly,
                new string[] {},
                new string[] {"admin"},
                new UcsPropertyMeta[] {ChassisIdMeta, DnMeta, RnMeta, SaclMeta, ServerIdMeta, SlotIdMeta, StateMeta, StatusMeta}
                );
            #endregion

            #endregion
            // Holds the same single "admin" privilege that Meta carries.
            AccessPrivilege = new string[] {"admin"};
        }

        #endregion //ClassMeta

        #region Fields
        #region FieldsMeta
        private string chassisId;
        /// <summary>
        /// childAction has no property descriptor in Meta, yet it has its own dirty bit and is
        /// written and read as an XML attribute like the described fields.
        /// </summary>
        private string childAction;
        /// <summary>
        /// sacl and state have no setters and no dirty bits, so their values come only from
        /// LoadFromXml.
        /// </summary>
        private string sacl;
        private uint serverId;
        private uint slotId;
        private string state;
        #endregion //FieldsMeta

        public static string[] AccessPrivilege;

        /// <summary>
        /// Bits 0x10 to 0x80 belong to this class's own fields. WriteXml also tests the low bits as
        /// literals: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties. No setter
        /// in this class sets those four low bits.
        /// </summary>
        private const uint FLD_MASK0_CHASSISID = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_SERVERID = 0x40;
        private const uint FLD_MASK0_SLOTID = 0x80;
        /// <summary>
        /// Covers all eight bits from 0x01 to 0x80.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        /// <summary>
        /// Setting every bit makes the next Dirty-mode WriteXml emit dn, rn, status, the extra
        /// properties and every field that has a bit; sacl and state still stay out, because they
        /// are written only in Default mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion //Fields
        #region Properties
        #region PropertiesMeta
        public string ChassisId
        {
            get
            {
                return chassisId;
            }

            set
            {
                // The bit is only ever ORed in, so it stays set even when the same value is
                // assigned again; nothing in this class clears it.
                dirtyMask0 |= FLD_MASK0_CHASSISID;
                chassisId = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public uint ServerId
        {
            get
            {
                return serverId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SERVERID;
                serverId = value;
            }
        }

        public uint SlotId
        {
            get
            {
                return slotId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SLOTID;
                slotId = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        #endregion //PropertiesMeta
        #endregion //Properties

        /// <summary>
        /// The argument is cast to UcsBase before it is added, so an object that is not a UcsBase
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Serialization/Deserialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // "apeHostAgent" matches the XML name given to Meta.
            WriteXml(w, "apeHostAgent", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Each guarded attribute below is written when the option is anything but Dirty, or in
            // Dirty mode when its bit is set. For example, a mask of 0x50 writes only chassisId
            // and serverId. Attributes go out in alphabetical order of their XML names.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHASSISID) != 0))
            {
                w.WriteAttributeString("chassisId",
                                chassisId
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction",
                                childAction
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn",
                                dn
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn",
                                rn
                                );
            }

            // sacl and state have no dirty bit, so Dirty output and every option other than
            // Default leave them out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl",
                                sacl
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SERVERID) != 0))
            {
                // XmlConvert produces culture-independent decimal text, so 42 is always written as
                // "42".
                w.WriteAttributeString("serverId",
                                XmlConvert.ToString(serverId)
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SLOTID) != 0))
            {
                w.WriteAttributeString("slotId",
                                XmlConvert.ToString(slotId)
                                );
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("state",
                                state
                                );
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status",
                                status
                                );
            }

            // All extra properties share the single bit 0x8, so in Dirty mode either every one of
            // them is written or none is. Keys go through FirstCharLower, the counterpart of the
            // FirstCharUpper call that stored them during loading.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after every attribute, because an XmlWriter accepts attributes only
            // before an element's child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The empty flag must be captured before moving onto the attributes, because once the
            // reader stands on an attribute it no longer reports whether the element was
            // self-closing.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Values are assigned straight to the fields rather than through the setters, so
            // loading leaves dirtyMask0 untouched.
            while(r.MoveToNextAttribute()) {
	            
	            try {
	                switch (r.Name) {
	                case "chassisId":
	                    this.chassisId = r.Value;
	                    break;
	                case "childAction":
	                    this.childAction = r.Value;
	                    break;
	                case "dn":
	                    this.dn = r.Value;
	                    break;
	                case "rn":
	                    this.rn = r.Value;
	                    break;
	                case "sacl":
	                    this.sacl = r.Value;
	                    break;
	                case "serverId":
	                    // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
	                    // below then keeps the raw text in xtraProperty instead, and serverId
	                    // keeps its previous value.
	                    this.serverId = XmlConvert.ToUInt32(r.Value);
	                    break;
	                case "slotId":
	                    this.slotId = XmlConvert.ToUInt32(r.Value);
	                    break;
	                case "state":
	                    this.state = r.Value;
	                    break;
	                case "status":
	                    this.status = r.Value;
	                    break;
	                default:
	                    // Any attribute not matched above is kept in xtraProperty, so that
	                    // WriteXml can emit it again.
	                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	                    break;
	                }
	            } catch (Exception) {
	                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	            }
            }
	
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if(empty) return;

            // The loop reads until this element's end tag. Each nested element becomes a child,
            // which is added to child before it loads itself. The loop relies on that child's
            // LoadFromXml stopping on the child's own end tag, so that the next Read moves on to
            // the sibling. Text and other node types are passed over.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if(r.NodeType == XmlNodeType.Element) {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Serialization/Deserialization

        /// <summary>
        /// For example, chassisId "1" and slotId 7 give "hostagent-1-7".
        /// </summary>
        public static string MakeRn(string chassisId, uint slotId)
        {
            return String.Format("hostagent-{0}-{1}", chassisId, slotId.ToString());
        }
    }
}
