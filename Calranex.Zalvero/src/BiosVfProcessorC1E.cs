/*
 * Models the biosVfProcessorC1E XML element as a managed object with one settable string property
 * next to the dn, rn and status attributes it shares with its base. LoadFromXml fills the fields
 * from attributes and builds child objects through ClassFactory. The WriteXml overloads write the
 * object back, either in full or, with the Dirty option, only the attributes whose bits are set in
 * dirtyMask0. Assigning the property and calling MarkDirty are the ways this class sets those
 * bits, and loading leaves them untouched. The static constructor builds the property and object
 * metadata once per type, using the same fixed rn that MakeRn returns.
 */
namespace Calranex.Zalvero {
    
    /// <summary>
    /// BiosVfProcessorC1E class
    /// </summary>
    public class BiosVfProcessorC1E :ZalveroManagedObject
    {
        /// <summary>
        /// These five constants are the allowed values handed to VpProcessorC1EMeta, so both the
        /// capitalized and the lowercase spellings of enabled and disabled are accepted.
        /// </summary>
        public const string VP_PROCESSOR_C1_E_DISABLED = "Disabled";
        public const string VP_PROCESSOR_C1_E_ENABLED = "Enabled";
        public const string _VP_PROCESSOR_C1_E_DISABLED = "disabled";
        public const string _VP_PROCESSOR_C1_E_ENABLED = "enabled";
        public const string VP_PROCESSOR_C1_E_PLATFORM_DEFAULT = "platform-default";
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpProcessorC1EMeta;
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// This is not built here: the static constructor copies it from
        /// BiosVfProcessorC1EModular.Meta.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;
        
        /// <summary>
        /// Has no setter. It is filled only by LoadFromXml and written only when WriteXml runs with
        /// the All option.
        /// </summary>
        private string childAction;
        private string vpProcessorC1E;
        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
        
        /// <summary>
        /// Bit 0x10 belongs to the property. In WriteXml, bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPPROCESSORC1E = 0x00000010;
        /// <summary>
        /// 0x1f is 0x1 + 0x2 + 0x4 + 0x8 + 0x10, so after MarkDirty a Dirty write emits every
        /// attribute group.
        /// </summary>
        private const uint FLD_MASK0 =
            0x1f
            ;
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string VpProcessorC1E
        {
            get
            {
                return this.vpProcessorC1E;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // puts the attribute into the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_VPPROCESSORC1E;
                this.vpProcessorC1E = value;
            }
        }
        
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and in that case
            // nothing is added.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfProcessorC1E", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // With the Dirty option and no changes, not even the start and end tags are written.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes childAction. An option that is neither All nor Dirty
            // writes every other attribute but leaves this one out.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each attribute below is written under any option except Dirty. Under Dirty it needs
            // its own bit in dirtyMask0.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x00000001)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x00000002)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x00000004)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x00000010)))
            {
                w.WriteAttributeString("vpProcessorC1E", this.vpProcessorC1E);
            }
            // All the extra properties share bit 0x8, so under Dirty they are written all together
            // or not at all. Lowering the first letter undoes the upper-casing done in
            // LoadFromXml.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 0x00000008)))
            {
                foreach (var value in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(value), this.xtraProperty[value]);
                }
            }
            // Children are written with the same option inside this element, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This has to be read before MoveToNextAttribute, because while the reader sits on an
            // attribute node, IsEmptyElement reports false.
            var inElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                        // The fields are assigned directly rather than through the property
                        // setter, so loading sets no dirty bits.
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpProcessorC1E":
                            this.vpProcessorC1E = r.Value;
                            break;
                        // Unknown attributes are kept under the name with its first letter raised.
                        // For example, "fooBar" is stored as "FooBar" and written back as
                        // "fooBar".
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would move past
            // it.
            if (inElement)
            {
                return;
            }
            while (r.Read())
            {
                // Each child element is passed to its own LoadFromXml, which in classes like this
                // one reads through that child's end tag. The first EndElement seen here therefore
                // closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                        return;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Without a handle, children are created with the ZalveroLegacy model type.
                    var mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroLegacy);
                    // The child is added before it loads, so it stays in the list even if its
                    // LoadFromXml throws.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn()
        {
            // This is the same rn that the static constructor gives to Meta.
            return "Processor-C1E";
        }
        
        public BiosVfProcessorC1E()
            :base()
        {
        }
        
        static BiosVfProcessorC1E()
        {
            // Dn and Rn pass 0 and 255 in the two positions where Status and the property pass
            // null.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RwNaming, 0x0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RwNaming, 0x0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            // The empty string is one of the accepted status values.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RwNaming, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            VpProcessorC1EMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpProcessorC1E", "vpProcessorC1E", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RwNaming, null, null, null, new string[] { VP_PROCESSOR_C1_E_DISABLED, VP_PROCESSOR_C1_E_ENABLED, _VP_PROCESSOR_C1_E_DISABLED, _VP_PROCESSOR_C1_E_ENABLED, VP_PROCESSOR_C1_E_PLATFORM_DEFAULT}, new string[] { "0-4294967295" });
            
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfProcessorC1E", "biosVfProcessorC1E", "Processor-C1E", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.Rw, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpProcessorC1EMeta }
                              );
            // Reading this field causes BiosVfProcessorC1EModular to be statically initialized if
            // it has not been already.
            ModularMeta = BiosVfProcessorC1EModular.Meta;
        }
    }
}
