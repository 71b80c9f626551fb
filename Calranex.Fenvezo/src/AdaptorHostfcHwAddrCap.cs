/*
 * Models a read-only managed object that holds a host Fibre Channel adaptor's hardware-address
 * settings: two byte MAC offsets and four 64-bit WWN/WWNN reverse masks, plus dn, rn, status,
 * childAction and sacl. Setters record which fields changed as bits in dirtyMask0. Under the Dirty
 * option, WriteXml uses that mask to emit only the changed attributes; any other option emits them
 * all. LoadFromXml fills fields straight from a reader's attributes without touching the mask,
 * sends unknown or unparsable attributes to xtraProperty, and then builds child objects through
 * ClassFactory.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class AdaptorHostfcHwAddrCap : FenvezoManagedObject
    {
        #region Mo Properties
        #pragma warning restore 1591

        /// <summary>
        /// Each field owns one bit of dirtyMask0; bits 0x1, 0x2, 0x4 and 0x8 are used inline for
        /// dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10; 
        private const uint FLD_MASK0_MACOFFSET1 = 0x20; 
        private const uint FLD_MASK0_MACOFFSET2 = 0x40; 
        private const uint FLD_MASK0_WWNREVERSEMASKA = 0x80; 
        private const uint FLD_MASK0_WWNREVERSEMASKB = 0x100; 
        private const uint FLD_MASK0_WWNNREVERSEMASKA = 0x200; 
        private const uint FLD_MASK0_WWNNREVERSEMASKB = 0x400; 

        /// <summary>
        /// The union of all eleven bits, 0x7FF; MarkDirty copies it into dirtyMask0 so that a Dirty
        /// write emits every masked attribute.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION
                        | 0x1
                        | FLD_MASK0_MACOFFSET1
                        | FLD_MASK0_MACOFFSET2
                        | 0x2
                        | 0x4
                        | 0x8
                        | FLD_MASK0_WWNREVERSEMASKA
                        | FLD_MASK0_WWNREVERSEMASKB
                        | FLD_MASK0_WWNNREVERSEMASKA
                        | FLD_MASK0_WWNNREVERSEMASKB; 

        /// <summary>
        /// Each entry pairs the C# property name with its XML attribute name, value type, the
        /// version it appeared in and its access type.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_WWNREVERSEMASKB, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta MacOffset1Meta = new UcsPropertyMeta("MacOffset1", "macOffset1", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta MacOffset2Meta = new UcsPropertyMeta("MacOffset2", "macOffset2", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_WWNREVERSEMASKB, null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern admits a comma-separated list of up to five flags, such as "del,mod" or
        /// "cascade"; the Status pattern below allows up to four.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta WwnReverseMaskAMeta = new UcsPropertyMeta("WwnReverseMaskA", "wwnReverseMaskA", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta WwnReverseMaskBMeta = new UcsPropertyMeta("WwnReverseMaskB", "wwnReverseMaskB", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta WwnnReverseMaskAMeta = new UcsPropertyMeta("WwnnReverseMaskA", "wwnnReverseMaskA", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly UcsPropertyMeta WwnnReverseMaskBMeta = new UcsPropertyMeta("WwnnReverseMaskB", "wwnnReverseMaskB", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});

        #pragma warning disable 1591

        /// <summary>
        /// The rn prefix "hwaddr-hostfc" given here is the same string MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostfcHwAddrCap", "adaptorHostfcHwAddrCap", "hwaddr-hostfc", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, MacOffset1Meta, MacOffset2Meta, RnMeta, SaclMeta, StatusMeta, WwnReverseMaskAMeta, WwnReverseMaskBMeta, WwnnReverseMaskAMeta, WwnnReverseMaskBMeta });

        public static string[] AccessPrivilege =
        {
              "read-only"
        };

        /// <summary>
        /// Fields are set either through the setters, which mark them dirty, or directly by
        /// LoadFromXml, which leaves the dirty mask untouched.
        /// </summary>
        private string childAction;
        private byte macOffset1;
        private byte macOffset2;
        private string sacl;
        private ulong wwnReverseMaskA;
        private ulong wwnReverseMaskB;
        private ulong wwnnReverseMaskA;
        private ulong wwnnReverseMaskB;

        #endregion

        #region Constructors
        public AdaptorHostfcHwAddrCap()
            : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigns rather than ORs the mask, so every bit ends up set no matter which fields were
        /// edited before.
        /// </summary>
        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }
        ///<summary>
        ///After setting the ChildAction, mark the MO as dirty
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
              dirtyMask0 |= FLD_MASK0_CHILDACTION;
              this.childAction = value;
            }
        }

        /// <summary>
        /// A byte holds only 0–255; LoadFromXml cannot store a larger value here and keeps such
        /// text in xtraProperty instead.
        /// </summary>
        public byte MacOffset1
        {
            get
            {
                return this.macOffset1;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_MACOFFSET1;
                this.macOffset1 = value;
            }
        }

        public byte MacOffset2
        {
            get
            {
                return this.macOffset2;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_MACOFFSET2;
                this.macOffset2 = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit, so sacl only arrives through LoadFromXml and is only
        /// written under the Default option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Kept as a full 64-bit value; XmlConvert writes and reads it as decimal text.
        /// </summary>
        public ulong WwnReverseMaskA
        {
            get
            {
                return this.wwnReverseMaskA;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_WWNREVERSEMASKA;
                this.wwnReverseMaskA = value;
            }
        }

        public ulong WwnReverseMaskB
        {
            get
            {
                return this.wwnReverseMaskB;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_WWNREVERSEMASKB;
                this.wwnReverseMaskB = value;
            }
        }

        public ulong WwnnReverseMaskA
        {
            get
            {
                return this.wwnnReverseMaskA;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_WWNNREVERSEMASKA;
                this.wwnnReverseMaskA = value;
            }
        }

        public ulong WwnnReverseMaskB
        {
            get
            {
                return this.wwnnReverseMaskB;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_WWNNREVERSEMASKB;
                this.wwnnReverseMaskB = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion // Methods

        #region Write XML
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorHostfcHwAddrCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Skips the whole element, children included, when nothing is dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute follows this pattern: any option other than Dirty writes it, and
            // Dirty writes it only when its bit is set. For example, after setting only MacOffset1
            // the mask is 0x20, so a Dirty write emits just macOffset1.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MACOFFSET1) != 0))
            {
                w.WriteAttributeString("macOffset1", XmlConvert.ToString(this.macOffset1));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MACOFFSET2) != 0))
            {
                w.WriteAttributeString("macOffset2", XmlConvert.ToString(this.macOffset2));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Only Default is tested here, so every other option omits sacl.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWNREVERSEMASKA) != 0))
            {
                w.WriteAttributeString("wwnReverseMaskA", XmlConvert.ToString(this.wwnReverseMaskA));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWNREVERSEMASKB) != 0))
            {
                w.WriteAttributeString("wwnReverseMaskB", XmlConvert.ToString(this.wwnReverseMaskB));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWNNREVERSEMASKA) != 0))
            {
                w.WriteAttributeString("wwnnReverseMaskA", XmlConvert.ToString(this.wwnnReverseMaskA));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWNNREVERSEMASKB) != 0))
            {
                w.WriteAttributeString("wwnnReverseMaskB", XmlConvert.ToString(this.wwnnReverseMaskB));
            }
            // The if governs the whole foreach: extra attributes are written unless the option is
            // Dirty and bit 0x8 is clear. Each key gets its first character lowered to turn it
            // back into attribute form.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            foreach (var entry in xtraProperty)
            {
              w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
            }
            // Children are written inside this element, before its end tag.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion // Write XML

        #region Load XML

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
          // Read before MoveToNextAttribute moves the reader off the element node, after which
          // IsEmptyElement no longer describes the element.
          var empty = r.IsEmptyElement;
            base.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                  // The numeric conversions throw on bad text or out-of-range values; for example,
                  // macOffset1="300" overflows a byte. The catch then keeps the raw text in
                  // xtraProperty and leaves the field at its previous value.
                  switch(r.Name)
                  {
                    case "childAction" : this.childAction = r.Value; break;
                    case "dn" : this.dn = r.Value; break;
                    case "macOffset1" : this.macOffset1 = XmlConvert.ToByte(r.Value); break;
                    case "macOffset2" : this.macOffset2 = XmlConvert.ToByte(r.Value); break;
                    case "rn" : this.rn = r.Value; break;
                    case "sacl" : this.sacl = r.Value; break;
                    case "status" : this.status = r.Value; break;
                    case "wwnReverseMaskA" : this.wwnReverseMaskA = XmlConvert.ToUInt64(r.Value); break;
                    case "wwnReverseMaskB" : this.wwnReverseMaskB = XmlConvert.ToUInt64(r.Value); break;
                    case "wwnnReverseMaskA" : this.wwnnReverseMaskA = XmlConvert.ToUInt64(r.Value); break;
                    case "wwnnReverseMaskB" : this.wwnnReverseMaskB = XmlConvert.ToUInt64(r.Value); break;

                    // Unrecognised attribute names are stored with their first character
                    // upper-cased, so "foo" becomes "Foo".
                    default : xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                  }
                }
                catch
                {
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (empty) { return; }
            while (r.Read())
            {
              // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
              // here closes this element.
              if (r.NodeType == System.Xml.XmlNodeType.EndElement)
              {
                  return;
              }
              else if (r.NodeType == System.Xml.XmlNodeType.Element)
              {
                  // The element name selects the class to build, and the child is loaded with this
                  // object's handle.
                  var mo = ClassFactory.CreateObject(r.Name);
                  child.Add(mo);
                  mo.LoadFromXml(r, handle);
              }
            }
        }
        #endregion

        #region User defined methods

 /// <summary>
 /// Always returns the fixed prefix; no property value goes into it.
 /// </summary>
 public static string MakeRn()
            {
          return "hwaddr-hostfc";
            }
        #endregion

    }
}
#pragma warning restore 1591
