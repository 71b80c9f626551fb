/*
 * Holds one host management Ethernet interface configuration object, under the fixed relative name
 * mgmt-vnic, with byte-valued host port, MAC offset and PCI slot fields. Each property setter
 * records its change as a bit in dirtyMask0. WriteXml reads those bits, so the Dirty option emits
 * only changed attributes while other options emit them all. LoadFromXml fills the fields straight
 * from an element's attributes without touching the mask, keeps unknown or unparsable attributes
 * in xtraProperty, and recurses into child elements through ClassFactory. The static meta objects
 * give each property's XML name, type, access and allowed range.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Mgmt Eth Interface Configuration.
    /// This is configuration MO for host management Eth interfaces.
    /// </summary>
    public class AdaptorMgmtVnicEthConfig : FenvezoManagedObject
    {

        /// <summary>
        /// Bits 0x10 through 0x80 mark this class's own fields. WriteXml tests the lower bits 0x1,
        /// 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION             = 0x10;
        private const uint FLD_MASK0_HOSTPORTID              = 0x20;
        private const uint FLD_MASK0_MACOFFSET               = 0x40;
        private const uint FLD_MASK0_PCISLOT                 = 0x80;

        /// <summary>
        /// Union of every dirty bit: 0xff covers 0x1 through 0x80, so MarkDirty flags dn, rn,
        /// status, the extra properties and all four fields at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The byte properties declare the range 0-255, which is the full span of System.Byte, so
        /// every value a setter can receive is inside it.
        /// </summary>
        public static readonly UcsPropertyMeta HostPortIdMeta = new UcsPropertyMeta("HostPortId", "hostPortId", typeof(System.Byte), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-255"});
        public static readonly UcsPropertyMeta MacOffsetMeta = new UcsPropertyMeta("MacOffset", "macOffset", typeof(System.Byte), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-255"});
        public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(System.Byte), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-255"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl carries a later version constant than the other properties. Its pattern allows up
        /// to five comma-separated flags drawn from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the XML element name adaptorMgmtVnicEthConfig to the relative name mgmt-vnic, the
        /// same string MakeRn returns, and lists the property metas alphabetically.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorMgmtVnicEthConfig", "adaptorMgmtVnicEthConfig", "mgmt-vnic", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" },
                new UcsPropertyMeta[] {
                            AdaptorMgmtVnicEthConfig.DnMeta,
                            AdaptorMgmtVnicEthConfig.HostPortIdMeta,
                            AdaptorMgmtVnicEthConfig.MacOffsetMeta,
                            AdaptorMgmtVnicEthConfig.PciSlotMeta,
                            AdaptorMgmtVnicEthConfig.RnMeta,
                            AdaptorMgmtVnicEthConfig.SaclMeta,
                            AdaptorMgmtVnicEthConfig.StatusMeta
                        });

        /// <summary>
        /// Backing fields. The setters mark dirty bits, but LoadFromXml assigns these fields
        /// directly, so values read from XML leave the mask unchanged.
        /// </summary>
        private String childAction;
        private Byte hostPortId;
        private Byte macOffset;
        private Byte pciSlot;
        private String sacl;

        #region Property Methods

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The OR keeps bits set by earlier assignments. Assigning the same value again
                // still marks the field dirty.
                this.dirtyMask0 |= AdaptorMgmtVnicEthConfig.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public Byte HostPortId
        {
            get
            {
                return this.hostPortId;
            }
            set
            {
                this.dirtyMask0 |= AdaptorMgmtVnicEthConfig.FLD_MASK0_HOSTPORTID;
                this.hostPortId = value;
            }
        }

        public Byte MacOffset
        {
            get
            {
                return this.macOffset;
            }
            set
            {
                this.dirtyMask0 |= AdaptorMgmtVnicEthConfig.FLD_MASK0_MACOFFSET;
                this.macOffset = value;
            }
        }

        public Byte PciSlot
        {
            get
            {
                return this.pciSlot;
            }
            set
            {
                this.dirtyMask0 |= AdaptorMgmtVnicEthConfig.FLD_MASK0_PCISLOT;
                this.pciSlot = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit, so sacl changes only through LoadFromXml and is written
        /// only under the Default option.
        /// </summary>
        public String Sacl
        {
            get { return this.sacl; }
        }

        #endregion

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region Methods
        public override void MarkDirty()
        {
            // Plain assignment, not OR: every bit in FLD_MASK0 ends up set whatever the mask held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorMgmtVnicEthConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty one, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
                // Any option other than Dirty writes the attribute. Dirty writes it only when its
                // bit is set. For example, after only MacOffset is assigned the mask is 0x40, and
                // Dirty output holds just macOffset plus the children.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOSTPORTID) != 0)
                {
                    // XmlConvert.ToString renders the byte in invariant decimal, so 12 becomes
                    // "12".
                    w.WriteAttributeString("hostPortId", XmlConvert.ToString(this.hostPortId));
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MACOFFSET) != 0)
                {
                    w.WriteAttributeString("macOffset", XmlConvert.ToString(this.macOffset));
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PCISLOT) != 0)
                {
                    w.WriteAttributeString("pciSlot", XmlConvert.ToString(this.pciSlot));
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // Unlike the other attributes, sacl depends on no dirty bit and is written only
                // for Default.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // All extra properties share bit 0x8. Keys stored capitalised by LoadFromXml are
                // lowered back here, so "FooBar" is written as "fooBar".
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
            // Children go inside this element, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attribute walk, because XmlReader.IsEmptyElement reports false
            // once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "hostPortId" :
                            // XmlConvert.ToByte throws for input such as "256", "-1" or
                            // non-numeric text. The catch then stores the raw string in
                            // xtraProperty as "HostPortId" and leaves the field as it was.
                            hostPortId = XmlConvert.ToByte(r.Value);
                            break;
                        case "macOffset" :
                            macOffset = XmlConvert.ToByte(r.Value);
                            break;
                        case "pciSlot" :
                            pciSlot = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn" :
                            rn = r.Value;
                            break;
                        case "sacl" :
                            sacl = r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;

                        default:
                            // Unknown names are kept with a capitalised first letter so WriteXml
                            // can lower it again and write the attribute back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag to read.
            if (isEmpty) return;
            while (r.Read())
            {
                 if (r.NodeType == XmlNodeType.EndElement)
                     return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Relies on each child's LoadFromXml reading through its own end tag, as this
                    // method does. Because of that, the next EndElement seen here closes this
                    // element.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Matches the relative name given in Meta.
            return "mgmt-vnic";
        }

        #endregion

        /// <summary>
        /// Matches the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};
    }
}
