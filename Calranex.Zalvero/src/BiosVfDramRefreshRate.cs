namespace Calranex.Zalvero {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;
///
///<summary>
///This class provides the structure for managing the BiosVfDramRefreshRate
///
///
///
///Defines BIOS setting for DRAM refresh rate update
///
///
///
///</summary>
	public class BiosVfDramRefreshRate : ZalveroManagedObject {
    /// <summary>
    /// Constant 1x
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_1X = "1x";	// "1x"
    /// <summary>
    /// Constant 2x
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_2X = "2x";	// "2x"
    /// <summary>
    /// Constant 3x
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_3X = "3x";	// "3x"
    /// <summary>
    /// Constant 4x
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_4X = "4x";	// "4x"
    /// <summary>
    /// Constant Auto
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_AUTO = "Auto";	// "Auto"
    /// <summary>
    /// Constant platform_default
    /// </summary>
        public const string VP_DRAM_REFRESH_RATE_PLATFORM_DEFAULT = "platform-default";	// "platform-default"
		/// <summary>
		/// Bits 0x1 to 0x8 are taken by dn, rn, status and the extra attributes, so this field uses
		/// 0x10.
		/// </summary>
		private const uint FLD_MASK0_VPDRAMREFRESHRATE = 0x10;
		/// <summary>
		/// This gives 0x1F, every bit that WriteXml checks in Dirty mode.
		/// </summary>
		private const uint FLD_MASK0 = 0xF | FLD_MASK0_VPDRAMREFRESHRATE;
		private string childAction;
		private string vpDramRefreshRate;
        public override void MarkDirty() {
            // The mask is overwritten, not merged, so every attribute becomes dirty.
            dirtyMask0 = FLD_MASK0;
        }
    ///<summary>
    ///Returns the management object child mo action.
    ///<para>
    ///</para>
    ///
    ///The returned value can be null
    ///</summary>
	protected internal string ChildAction  {
			get { return childAction; }
	}
    ///<summary>
    ///Returns the VpDramRefreshRate field value.
    ///<para>
    ///</para>
    ///
    ///The returned value can be null
    ///</summary>
	public string VpDramRefreshRate  {
			get {
			    return vpDramRefreshRate;
			}
			set {
				// The bit is set without comparing to the old value. Assigning the same string
				// still marks the field as changed.
				dirtyMask0 |= FLD_MASK0_VPDRAMREFRESHRATE;
				vpDramRefreshRate = value;
			}
	}
    ///<summary>
    ///Adds a child managed object to this BiosVfDramRefreshRate
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="mo">Child managed object that is to be added</param>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
    ///<summary>
    ///Writes the XML for a BiosVfDramRefreshRate
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="option">WriteXml Options</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0) {
            WriteXml(w, "biosVfDramRefreshRate", option);
        }
    ///<summary>
    ///Writes the XML for a BiosVfDramRefreshRate
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="localName">Name to use when writing</param>
    ///<param name="option">WriteXml Options</param>    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) {
            // A clean object writes no element at all in Dirty mode.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);
            // The allowed values are listed in VpDramRefreshRateMeta. Nothing here checks them, so
            // any string set is written as it is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPDRAMREFRESHRATE) != 0)
                w.WriteAttributeString("vpDramRefreshRate", vpDramRefreshRate);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // A snapshot of the keys is taken before the loop, rather than walking the
                // dictionary itself.
                var xtraKey = new List<string>(xtraProperty.Keys);
                foreach (string key in xtraKey) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
        // This must stay between the start and end tags so that children nest inside this element.
        childWriteXml(w, option); 
            w.WriteEndElement();  
        }
    ///<summary>
    ///Constructor of BiosVfDramRefreshRate
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
	public BiosVfDramRefreshRate() {
	}
    ///<summary>
    ///Loads BiosVfDramRefreshRate for the XmlReader
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be taken before MoveToNextAttribute moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction" :
                        childAction = r.Value;
                        break;
                    case "dn" :
                        dn = r.Value;
                        break;
                    case "rn" :
                        rn = r.Value;
                        break;
                    case "status" :
                        status = r.Value;
                        break;
                    case "vpDramRefreshRate" :
                        vpDramRefreshRate = r.Value;
                        break;
                    default:
                        // Unknown names are kept for writing back. A second attribute with the
                        // same name throws from Add.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // This repeats the Add. If the first failure was a duplicate key, this throws
                    // out of LoadFromXml.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing element: return here, or the loop below would read sibling or parent
            // nodes.
            if (isEmpty)
                return;
            while (r.Read()) {
            // Each child reads up to its own end tag, so the next end tag seen here is this
            // element's.
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            UcsBase p;
            p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.None);
            // The child is listed before it loads. If its load throws, the list still holds it,
            // partly filled.
            child.Add(p);
            p.LoadFromXml(r, handle);
            }
        }
    ///<summary>
    ///Makes Relative Name for BiosVfDramRefreshRate
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public static string MakeRn() {
            // This matches the rn string in Meta. It must stay the same as that string.
            return "dram-refresh-rate";
        }
    ///<summary>
    ///Meta Information for BiosVfDramRefreshRate property DnMeta 
    ///</summary>
            public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDramRefreshRate property RnMeta
    /// </summary>
            public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDramRefreshRate property StatusMeta
    /// </summary>
            public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDramRefreshRate property VpDramRefreshRateMeta
    /// </summary>
            public static readonly UcsPropertyMeta VpDramRefreshRateMeta = new UcsPropertyMeta("VpDramRefreshRate", "vpDramRefreshRate", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {VP_DRAM_REFRESH_RATE_1X, VP_DRAM_REFRESH_RATE_2X, VP_DRAM_REFRESH_RATE_3X, VP_DRAM_REFRESH_RATE_4X, VP_DRAM_REFRESH_RATE_AUTO, VP_DRAM_REFRESH_RATE_PLATFORM_DEFAULT}, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta information for the class BiosVfDramRefreshRate
    /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDramRefreshRate", "biosVfDramRefreshRate", "dram-refresh-rate", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpDramRefreshRateMeta});
        public static readonly UcsMoMeta ModularMeta = BiosVfDramRefreshRateModular.Meta;
        public static string[] AccessPrivilege = {"admin"};
	}
}
