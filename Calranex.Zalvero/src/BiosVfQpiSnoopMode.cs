/*
 * Holds one QPI snoop mode setting and moves it to and from XML. Setting VpQpiSnoopMode turns on a
 * bit in dirtyMask0, which the inherited field shares with dn, rn, status and the extra
 * properties, and WriteXml in Dirty mode writes only the attributes whose bits are set.
 * LoadFromXml reads the attributes into their fields and keeps any it does not know in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it in turn. The
 * static constructor builds the property and object metadata once, before the type is first used.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{    
    /// <summary>
    /// This class is used for configuring platform QPI snoop mode.
    /// </summary>
    public class BiosVfQpiSnoopMode : ZalveroManagedObject
    {
        /// <summary>
        /// These seven constants are the same strings that VpQpiSnoopModeMeta lists as allowed
        /// values; the setter does not check against them, so any string is stored and written as
        /// given.
        /// </summary>
        public const string VP_QPI_SNOOP_MODE_AUTO = "auto";
        public const string VP_QPI_SNOOP_MODE_CLUSTER_ON_DIE = "cluster-on-die";
        public const string VP_QPI_SNOOP_MODE_EARLY_SNOOP = "early-snoop";
        public const string VP_QPI_SNOOP_MODE_HOME_DIRECTORY_SNOOP = "home-directory-snoop";
        public const string VP_QPI_SNOOP_MODE_HOME_DIRECTORY_SNOOP_WITH_OSB = "home-directory-snoop-with-osb";
        public const string VP_QPI_SNOOP_MODE_HOME_SNOOP = "home-snoop";
        public const string VP_QPI_SNOOP_MODE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Bit 4 (value 16) tracks the snoop mode; WriteXml uses bits 0, 1 and 2 for dn, rn and
        /// status, and bit 3 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPQPISNOOPMODE = (uint)1 << 4;

        /// <summary>
        /// 0xF | 16 gives 31, which covers every bit this class tests.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | FLD_MASK0_VPQPISNOOPMODE;
        /// <summary>
        /// Assigns rather than ORs, so every per-field test in a later Dirty write passes, whatever
        /// bits were set before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        private string vpQpiSnoopMode;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpQpiSnoopModeMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// The platform QPI snoop mode for this platform.
        /// </summary>        
        public string VpQpiSnoopMode
        {
            get
            {
                return this.vpQpiSnoopMode;
            }
            set
            {
                this.vpQpiSnoopMode = value;
                // Only the setter flags the field; LoadFromXml assigns the backing field directly,
                // so values read from XML are not marked dirty.
                this.dirtyMask0 |= FLD_MASK0_VPQPISNOOPMODE;
            }
        }

        /// <exclude>
        public void AddChild(ManagedObject mo)
        {
            // mo must be a UcsBase at run time or the cast throws InvalidCastException; it joins
            // the same child list that LoadFromXml fills.
            this.child.Add((UcsBase)mo);
        }        

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name given here is the XML name passed to Meta in the static
            // constructor.
            WriteXml(w, "biosVfQpiSnoopMode", option);
        }

        /// <exclude>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode nothing is written, not even the start tag, when IsDirty reports
            // false; for any other option every attribute test below passes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Example: if dirtyMask0 holds only 16, a Dirty write skips dn, rn and status and
            // emits just vpQpiSnoopMode, then whatever childWriteXml writes.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)2) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)4) != 0))
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_VPQPISNOOPMODE) != 0))
                w.WriteAttributeString("vpQpiSnoopMode", this.vpQpiSnoopMode);
            foreach (string xtraKey in xtraProperty.Keys)
            {
                // The bit 8 test does not depend on the key, so the extra attributes are written
                // all together or not at all.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)8) != 0))
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
            }
            this.childWriteXml (w, option);
            w.WriteEndElement();
        }

        /// <exclude>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
            // attribute node, where it no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            
            // Attributes this class has no field for, such as childAction, fall to the default
            // case and are kept in xtraProperty so that WriteXml can write them back.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpQpiSnoopMode":
                            this.vpQpiSnoopMode = r.Value;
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

            // A self-closing element has no content and no end tag, so reading on would take the
            // following sibling nodes as children.
            if (empty) return;
            // Stops at the first EndElement, which is this element's own end tag, because each
            // child's LoadFromXml gets the reader on its own start tag and reads its own subtree;
            // text and other node kinds are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // With no handle, model type 0 is passed to the factory, and the handle is
                    // only cast to ZalveroHandle when one is present.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <exclude>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The rn is the fixed text "QPI-Snoop-Mode", the same value given to Meta, because no
        /// property of this object goes into its name.
        /// </summary>
        public static string MakeRn()
        {
            string retRn = "";            
            retRn += "QPI-Snoop-Mode";
            
            return retRn;
            
        }
        /// <exclude>
        public BiosVfQpiSnoopMode ()
        {
        }

        static BiosVfQpiSnoopMode() 
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            VpQpiSnoopModeMeta = new UcsPropertyMeta("VpQpiSnoopMode", "vpQpiSnoopMode", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "cluster-on-die", "early-snoop", "home-directory-snoop", "home-directory-snoop-with-osb", "home-snoop", "platform-default"}, new string[] {"0-4294967295"});

            // Meta lists the four property metas, one for each named attribute that WriteXml
            // emits, and allows only admin, the same list as AccessPrivilege.
            Meta = new UcsMoMeta("BiosVfQpiSnoopMode", "biosVfQpiSnoopMode", "QPI-Snoop-Mode", _VersionMeta.Version204c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpQpiSnoopModeMeta});
            // Reading BiosVfQpiSnoopModeModular.Meta runs that class's static initialization while
            // this one is still running.
            ModularMeta = BiosVfQpiSnoopModeModular.Meta;
            AccessPrivilege = new string[] {"admin"};

        }
    }
}
