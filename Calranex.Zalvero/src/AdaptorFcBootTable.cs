/*
 * Holds one boot-table entry: a bootLun, an index and a targetWwpn, plus the inherited dn, rn and
 * status, and converts it to and from XML. Each setter ORs a bit into dirtyMask0 so that a
 * Dirty-mode WriteXml emits only the attributes changed since, and MarkDirty sets every bit.
 * LoadFromXml assigns fields directly without touching the mask and parses the two numeric
 * attributes with XmlConvert. It parks unknown or unparsable attributes in xtraProperty, then
 * builds nested children through ClassFactory. MakeRn produces the indexed name that the
 * "fcboot-[Index]" pattern in Meta describes, so rn and index are meant to agree.
 */
using System;
using System.Linq;

using System.Xml;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Version( "1.5(1f)" )]
    public class AdaptorFcBootTable : ZalveroManagedObject
    {


        /// <summary>
        /// Bits 0x1 to 0x8 are used by dn, rn, status and the extra properties in WriteXml, so
        /// bootLun, index and targetWwpn take 16, 32 and 64.
        /// </summary>
        private const uint FLD_MASK0_BOOTLUN = 16u;
        private const uint FLD_MASK0_INDEX = 32u;
        private const uint FLD_MASK0_TARGETWWPN = 64u;
        /// <summary>
        /// All seven bits: 1+2+4+8+16+32+64 = 127.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BootLunMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BootLun", "bootLun", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-255" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property here whose access type is Create rather than ReadWrite, and
        /// its recorded range is 0-3; it is also the key in Meta's rn pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IndexMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Create, null, null, null, new string[] { }, new string[] { "0-3" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts eight colon-separated hex pairs such as aa:bb:cc:dd:ee:ff:00:11, or a lone 0;
        /// the setter itself does not apply this pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TargetWwpnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TargetWwpn", "targetWwpn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 256, "(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorFcBootTable", "adaptorFcBootTable", "fcboot-[Index]", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { BootLunMeta, DnMeta, IndexMeta, RnMeta, StatusMeta, TargetWwpnMeta }
        );

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = AdaptorFcBootTableModular.Meta;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void MarkDirty()
        {
            // Assignment, not OR: after this every masked attribute is written by a Dirty-mode
            // WriteXml.
            dirtyMask0 = FLD_MASK0;
        }
                
        private uint bootLun;
        private string childAction;
        private uint index;
        private string targetWwpn;

        public uint BootLun
        {
            get
            {
                return this.bootLun;
            }

            set
            {
                // Records the change; any uint is stored, because the 0-255 range in BootLunMeta
                // is not checked here.
                this.dirtyMask0 |= FLD_MASK0_BOOTLUN;

                this.bootLun = value;
            }
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public uint Index
        {
            get
            {
                return this.index;
            }

            set
            {
                // Changing Index leaves rn as it was; MakeRn gives the name that matches the new
                // index.
                this.dirtyMask0 |= FLD_MASK0_INDEX;

                this.index = value;
            }
        }
        
        public string TargetWwpn
        {
            get
            {
                return this.targetWwpn;
            }

            set
            {
                // Setting the same value again still sets the bit, so a Dirty write resends
                // targetWwpn.
                this.dirtyMask0 |= FLD_MASK0_TARGETWWPN;

                this.targetWwpn = value;
            }
        }
        
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
        
        #region Child Management Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion // Child Management Methods
        
        #region Other Methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name adaptorFcBootTable.
            WriteXml(w, "adaptorFcBootTable", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object under the Dirty option produces no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // XmlConvert renders the uint without culture formatting, so bootLun 5 becomes "5";
            // under Dirty it is written only if bit 16 is set.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_BOOTLUN) != 0))) w.WriteAttributeString("bootLun", System.Xml.XmlConvert.ToString((uint)this.bootLun));
            // childAction goes out only with the All option, never in a Dirty write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x1) != 0))) w.WriteAttributeString("dn", this.dn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_INDEX) != 0))) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((uint)this.index));
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x2) != 0))) w.WriteAttributeString("rn", this.rn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x4) != 0))) w.WriteAttributeString("status", this.status);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_TARGETWWPN) != 0))) w.WriteAttributeString("targetWwpn", this.targetWwpn);

            // Extra properties are all written or all skipped together, controlled by the single
            // 0x8 bit.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x8) != 0)))
            {
                foreach(string propXtra in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propXtra), this.xtraProperty[propXtra]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            this.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // number, such as "-1" or "abc", which sends this attribute to the catch
                        // below.
                        case "bootLun": this.bootLun = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "index": this.index = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "targetWwpn": this.targetWwpn = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;

                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Reached when parsing fails: bootLun or index keeps its previous value, and
                    // the raw text is saved as an extra property named BootLun or Index.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }


            // Nothing follows a self-closing element, so the child loop must not run.
            if (isEmpty)
            {
                return;
            }
            
            // Whitespace and other non-element nodes are skipped; the loop ends at the next end
            // tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type comes from its element name; a null handle falls back to
                    // ModelType.Zalvero, and any other handle must be a ZalveroHandle or the cast
                    // throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(obj);
                    // Added to child before loading, then given the reader while it is positioned
                    // on the child's own start element.
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        #region Methods
        
        /// <summary>
        /// Builds the rn from the index; for example, index 2 gives "fcboot-2", matching the
        /// "fcboot-[Index]" pattern in Meta.
        /// </summary>
        public static string MakeRn(uint index)
        {
            return string.Format("fcboot-{0}", index.ToString());

        }

        #endregion // Methods
        
        #endregion // Other Methods
    }
}
