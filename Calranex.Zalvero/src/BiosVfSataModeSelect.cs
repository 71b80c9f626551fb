/*
 * Holds the SATA mode selection and moves it to and from XML. Setting VpSataModeSelect turns on a
 * bit in the inherited dirtyMask0, and WriteXml in Dirty mode writes only the attributes whose
 * bits are set. childAction, which has no setter, is written only in All mode. LoadFromXml fills
 * the fields from attributes, keeps the others in xtraProperty, and then builds the nested
 * elements through ClassFactory. The static constructor sets up the metadata once.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{    
    /// <summary>
    /// This class is to configure sataModeSelect parameter.Possible values are 
    /// AHCI,LSI SW RAID or Disabled.
    /// </summary>
    public class BiosVfSataModeSelect : ZalveroManagedObject
    {
        /// <summary>
        /// These strings must match exactly, capitals and spaces included, the values in
        /// VpSataModeSelectMeta; the setter accepts any string.
        /// </summary>
        public const string VP_SATA_MODE_SELECT_AHCI = "AHCI";
        public const string VP_SATA_MODE_SELECT_DISABLED = "Disabled";
        public const string VP_SATA_MODE_SELECT_LSI_SW_RAID = "LSI SW RAID";
        public const string VP_SATA_MODE_SELECT_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Bit 4 (16) marks the SATA mode; bits 0 to 3 cover dn, rn, status and the extras in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0_VPSATAMODESELECT = (uint)1 << 4;

        /// <summary>
        /// 0xF | 16 gives 31, which MarkDirty assigns so that every field counts as changed.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | FLD_MASK0_VPSATAMODESELECT;
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml sets this field; it never sets a dirty bit and is absent from the
        /// metadata below.
        /// </summary>
        private string childAction;

        private string vpSataModeSelect;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpSataModeSelectMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// [read-only] The raw value of "childAction" property.
        /// </summary>  
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// The SATA mode for this platform.
        /// </summary>        
        public string VpSataModeSelect
        {
            get
            {
                return this.vpSataModeSelect;
            }
            set
            {
                this.vpSataModeSelect = value;
                // LoadFromXml assigns the field directly and skips this line, so a freshly loaded
                // object has no dirty bit for the SATA mode.
                this.dirtyMask0 |= FLD_MASK0_VPSATAMODESELECT;
            }
        }

        /// <exclude>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }        

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfSataModeSelect", option);
        }

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that IsDirty reports clean produces no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // childAction is written only when option is All, while the other attributes are
            // written for any option other than Dirty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)2) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)4) != 0))
                w.WriteAttributeString("status", this.status);
            // Example: if dirtyMask0 holds only 16, a Dirty write gives just vpSataModeSelect,
            // without dn, rn or status.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_VPSATAMODESELECT) != 0))
                w.WriteAttributeString("vpSataModeSelect", this.vpSataModeSelect);
            foreach (string xtraKey in xtraProperty.Keys)
            {
                // One key-independent test governs the whole loop, so all extra properties are
                // written or none are.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)8) != 0))
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
            }
            this.childWriteXml (w, option);
            w.WriteEndElement();
        }

        /// <exclude>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be captured first, because MoveToNextAttribute moves the
            // reader onto an attribute node, where the flag no longer applies.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            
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
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpSataModeSelect":
                            this.vpSataModeSelect = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading further would pull
            // in sibling nodes.
            if (empty) return;
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
            // closes this element; text nodes are ignored.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory picks the child's class from the element name, and the child is
                    // added to the list before it is loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <exclude>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The rn is always "Pch-Sata-Mode", the value passed to Meta, and no property of the
        /// object changes it.
        /// </summary>
        public static string MakeRn()
        {
            string retRn = "";            
            retRn += "Pch-Sata-Mode";
            
            return retRn;
            
        }
        /// <exclude>
        public BiosVfSataModeSelect ()
        {
        }

        static BiosVfSataModeSelect() 
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The allowed values mix capitalized names with spaces and the lower-case
            // "platform-default", matching the four constants above.
            VpSataModeSelectMeta = new UcsPropertyMeta("VpSataModeSelect", "vpSataModeSelect", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AHCI", "Disabled", "LSI SW RAID", "platform-default"}, new string[] {"0-4294967295"});

            // Meta allows only admin, as AccessPrivilege does, and lists four property metas;
            // childAction has none.
            Meta = new UcsMoMeta("BiosVfSataModeSelect", "biosVfSataModeSelect", "Pch-Sata-Mode", _VersionMeta.Version202c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpSataModeSelectMeta});
            // Reading BiosVfSataModeSelectModular.Meta runs that class's static initialization
            // during this one.
            ModularMeta = BiosVfSataModeSelectModular.Meta;
            AccessPrivilege = new string[] {"admin"};

        }
    }

}
