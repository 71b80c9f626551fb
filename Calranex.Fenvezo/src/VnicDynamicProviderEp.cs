/*
 * Represents one vnicDynamicProviderEp endpoint, named by switch, chassis, slot and port, and
 * moves it to and from XML. Setters record each change as a bit in dirtyMask0, which WriteXml
 * reads in DirtyOnly mode to send only changed attributes. LoadFromXml fills the backing fields
 * directly, so parsing sets no bits. Unknown or unparsable attributes land in xtraProperty and are
 * written back later, and nested elements become child objects through ClassFactory. MakeRn and
 * the static metadata describe the naming pattern, allowed values and privilege for this class.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class VnicDynamicProviderEp : FenvezoManagedObject
    {
        /// <summary>
        /// Placeholder chassis value; ChassisIdMeta lists it as the one allowed string besides the
        /// 0-255 range.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// Switch identifiers; SwitchIdMeta lists exactly A, B and NONE.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Sets all nine dirty bits. WriteXml tests 1, 2, 4 and 8 for dn, rn, status and the extra
        /// properties, and 16 through 256 for the five fields below; 1+2+4+8+16+32+64+128+256 =
        /// 511.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// Flags every attribute as changed, so a later DirtyOnly write that passes the IsDirty
        /// check emits all of them except sacl, which WriteXml writes only under Defaults.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0_CHASSISID = 16u;

        /// <summary>
        /// Naming property; setting it here does not rebuild rn or dn, which keep whatever value
        /// they already hold.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return chassisId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHASSISID;
                chassisId = value;
            }
        }

        private const uint FLD_MASK0_CHILDACTION = 32u;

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

        private const uint FLD_MASK0_PORTID = 64u;

        /// <summary>
        /// Stored as uint, so PortIdMeta's 0-4294967295 range is the whole type; XML text outside
        /// it fails in LoadFromXml and is kept in xtraProperty instead.
        /// </summary>
        public uint PortId
        {
            get
            {
                return portId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PORTID;
                portId = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter and no dirty bit; only LoadFromXml fills it.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        private const uint FLD_MASK0_SLOTID = 128u;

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

        private const uint FLD_MASK0_SWITCHID = 256u;

        public string SwitchId
        {
            get
            {
                return switchId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SWITCHID;
                switchId = value;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, with no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            this.WriteXml(w, "vnicDynamicProviderEp", option);
        }

        /// <summary>
        /// Writes one element named localName. Under DirtyOnly an object that reports nothing dirty
        /// writes nothing at all. Otherwise each attribute is written when the mode is not
        /// DirtyOnly or when its bit is set. Sacl is written only when the mode is exactly
        /// Defaults.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if (option.Equals(WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHASSISID) != 0)
                w.WriteAttributeString("chassisId", chassisId == null ? null : chassisId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction == null ? null : childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn == null ? null : dn);
            // Skipped when xtraProperty already holds PortId, the key LoadFromXml's catch block
            // builds from portId text that would not parse as uint. The extra-property loop then
            // writes that raw text, so the attribute is not written twice.
            if ((option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PORTID) != 0) && !xtraProperty.ContainsKey("PortId"))
                w.WriteAttributeString("portId", XmlConvert.ToString(portId));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn == null ? null : rn);
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("sacl", sacl == null ? null : sacl);
            // Same guard as portId, here for an unparsable slotId.
            if ((option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_SLOTID) != 0) && !xtraProperty.ContainsKey("SlotId"))
                w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status == null ? null : status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
                w.WriteAttributeString("switchId", switchId == null ? null : switchId);
            // One bit (8) covers every extra property, so under DirtyOnly they are written all
            // together or not at all. Each key gets a lower first character again to restore the
            // attribute name.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
                foreach (String attr in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is on: its attributes first, then nested elements until
        /// this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element. For a self-closing element, reading
            // stops after the attributes.
            bool mitr = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    {
                        // Assigns backing fields, not properties, so loaded values leave
                        // dirtyMask0 unchanged.
                        switch (r.Name)
                        {
                            case "chassisId":
                                chassisId = r.Value;
                                break;
                            case "childAction":
                                childAction = r.Value;
                                break;
                            case "dn":
                                dn = r.Value;
                                break;
                            case "portId":
                                // XmlConvert.ToUInt32 throws on text such as -1, abc or
                                // 4294967296, and the catch below then keeps the raw text.
                                portId = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "rn":
                                rn = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "slotId":
                                slotId = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            case "switchId":
                                switchId = r.Value;
                                break;
                            default:
                                // Unknown names are kept with an upper first character, the form
                                // WriteXml lowers again when writing them back.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                } 
                catch (Exception e)
                {
                    // A failed conversion keeps the attribute as an extra property, under the same
                    // key form as unknown ones.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mitr)
                return;
            while (r.Read())
            {
                {
                    // Each child's LoadFromXml consumes its own subtree, so the next end tag seen
                    // here closes this element.
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class. The child is added to the list before
                        // it is loaded and gets the same handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Joins the four naming values into Meta's pattern; for switch A, chassis N/A, slot 1 and
        /// port 3 the result is ep-A-N/A:1:3.
        /// </summary>
        public static string MakeRn(string switchId, string chassisId, uint slotId, uint portId)
        {
            return String.Format("ep-{0}-{1}:{2}:{3}", switchId, chassisId, slotId.ToString(), portId.ToString());
        }

        /// <summary>
        /// The last two arrays hold listed values and ranges, here N/A and 0-255 for the chassis.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[]{"N/A"}, new String[]{"0-255"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to five comma-separated keywords from none, del, mod, addchild and cascade,
        /// such as del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[]{}, new String[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to four comma-separated entries from removed, created, modified and deleted,
        /// for example created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[]{"A", "B", "NONE"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Class metadata that ties together the XML name, the rn pattern MakeRn fills, the
        /// read-only privilege and all eight property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicDynamicProviderEp", "vnicDynamicProviderEp", "ep-[SwitchId]-[ChassisId]:[SlotId]:[PortId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new String[]{}, new String[]{"read-only" }, new UcsPropertyMeta[]{ChassisIdMeta, DnMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, SwitchIdMeta});

        public static String[] AccessPrivilege = new String[]{ "read-only"};
        private String chassisId;
        private String childAction;
        private uint portId;
        private String sacl;
        private uint slotId;
        private String switchId;
    }
}
