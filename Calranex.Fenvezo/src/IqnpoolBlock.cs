/*
 * Models an object keyed by a suffix and a from/to pair of 16-bit numbers, exchanged as an
 * iqnpoolBlock XML element. From, Suffix and To are all settable, each with its own dirty bit, so
 * a Dirty write carries only the parts that changed. LoadFromXml parses attributes into fields,
 * sends unknown or unparsable ones to xtraProperty and recurses into child elements through
 * ClassFactory. WriteXml emits the fields back under the option and dirty-mask rules and then
 * writes the children. MakeRn builds the relative name from the same three values that the Meta rn
 * pattern names.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IqnpoolBlock : FenvezoManagedObject
    {        
        /// <summary>
        /// Bits 1, 2, 4 and 8 are the dn, rn, status and extra-property bits tested in WriteXml.
        /// Bits 16 to 128 cover this class's own fields, and 255 sets all eight.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_FROM = 32u;
        private const uint FLD_MASK0_SUFFIX = 64u;
        private const uint FLD_MASK0_TO = 128u;
        private const uint FLD_MASK0 = 255u;
        
        public new static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FromMeta;
        public new static readonly UcsPropertyMeta RnMeta;
        public new static readonly UcsPropertyMeta SaclMeta;
        public new static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuffixMeta;
        public static readonly UcsPropertyMeta ToMeta;
        
        public new static readonly UcsMoMeta Meta;

        private string childAction;
        /// <summary>
        /// From and To are ushort, so each holds 0 to 65535, the range given in FromMeta and
        /// ToMeta.
        /// </summary>
        private ushort from;
        private string sacl;
        private string suffix;
        private ushort to;

        /// <summary>
        /// Flags all eight bits. A Dirty write after LoadFromXml needs this to send anything,
        /// because the load assigns fields directly rather than through the setters.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = IqnpoolBlock.FLD_MASK0;
        }

        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= IqnpoolBlock.FLD_MASK0_CHILDACTION;
            }
        }


        /// <summary>
        /// The setter sets bit 32. No ordering against To is enforced here.
        /// </summary>
        public ushort From
        {
            get
            {
                return this.from;
            }
            set
            {
                this.from = value;
                this.dirtyMask0 |= IqnpoolBlock.FLD_MASK0_FROM;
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
        /// The setter sets bit 64; the character pattern in SuffixMeta is not applied here.
        /// </summary>
        public string Suffix
        {
            get
            {
                return this.suffix;
            }
            set
            {
                this.suffix = value;
                this.dirtyMask0 |= IqnpoolBlock.FLD_MASK0_SUFFIX;
            }
        }


        /// <summary>
        /// The setter sets bit 128.
        /// </summary>
        public ushort To
        {
            get
            {
                return this.to;
            }
            set
            {
                this.to = value;
                this.dirtyMask0 |= IqnpoolBlock.FLD_MASK0_TO;
            }
        }


        /// <summary>
        /// The same two privileges are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-storage-policy" };

        public IqnpoolBlock() 
		{
		}

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "iqnpoolBlock", option);
        }

        /// <summary>
        /// With Dirty on a clean object nothing is written at all, and sacl is the only attribute
        /// limited to All. Every other attribute appears under any option but Dirty, and under
        /// Dirty only when its bit is set. For example, after only To is set, a Dirty write
        /// produces an iqnpoolBlock element whose only attribute is to, plus children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolBlock.FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", this.dn);
            
            // XmlConvert.ToString writes the ushort as plain invariant digits, for example 10 as
            // 10, which ToUInt16 in LoadFromXml parses back.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolBlock.FLD_MASK0_FROM) != 0))
                w.WriteAttributeString("from", System.Xml.XmlConvert.ToString(this.@from));
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", this.rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolBlock.FLD_MASK0_SUFFIX) != 0))
                w.WriteAttributeString("suffix", this.suffix);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolBlock.FLD_MASK0_TO) != 0))
                w.WriteAttributeString("to", System.Xml.XmlConvert.ToString(this.to));
            
            // Bit 8 gates the extra attributes as one group, and their stored upper-case first
            // letter is lowered again on output.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0))
            {
                foreach (string p in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, since IsEmptyElement only describes the element
            // node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Known names go into fields; any other name is kept in xtraProperty with an
            // upper-cased first letter.
            while (r.MoveToNextAttribute())
            {                
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "from":
                            // Text outside 0-65535, such as 70000, makes ToUInt16 throw. The catch
                            // then files the text under From in xtraProperty, and the field keeps
                            // its prior value, which is 0 on a new object.
                            this.from = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "suffix":
                            this.suffix = r.Value;
                            break;

                        case "to":
                            this.to = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a from or to conversion fails, so the load continues with the
                    // raw text kept as an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children or end tag to read.
            if (empty)
            {
                return;
            }

            // Children are created by tag name and load themselves. Each must consume its own end
            // tag, so the EndElement that stops this loop is this element's. Non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Mirrors the block-[Suffix]-from-[From]-to-[To] pattern in Meta: MakeRn("ab", 1, 10)
        /// returns block-ab-from-1-to-10.
        /// </summary>
        public static string MakeRn(string suffix, ushort from, ushort to)
        {
            return string.Format("block-{0}-from-{1}-to-{2}", suffix, from.ToString(), to.ToString());
        }

        static IqnpoolBlock()
        {
            UcsPropertyMeta _dn = DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // From and To carry the 0-65535 range. Suffix carries a pattern of up to 64 letters,
            // digits, dots, colons and hyphens.
            UcsPropertyMeta _from = FromMeta = new UcsPropertyMeta("From", "from", typeof(System.UInt16), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-65535" });
            UcsPropertyMeta _rn = RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _sacl = SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _status = StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadCreate, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _suffix = SuffixMeta = new UcsPropertyMeta("Suffix", "suffix", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,64}$", new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _to = ToMeta = new UcsPropertyMeta("To", "to", typeof(System.UInt16), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-65535" });

// Class descriptor with the block rn pattern, ReadOnly class access and the privileges admin and
// ls-storage-policy; the first string array is empty for this class.
Meta = new UcsMoMeta("IqnpoolBlock", "iqnpoolBlock", "block-[Suffix]-from-[From]-to-[To]", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-storage-policy" },
				new UcsPropertyMeta[] { _dn, _from, _rn, _sacl, _status, _suffix, _to }
);
        }
    }
}
