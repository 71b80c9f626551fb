namespace Calranex.Zalvero {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;
///
///<summary>
///This class provides the structure for managing the BiosVfDirectCacheAccess
///
///
///
///Defines BIOS settings for Direct Cache access
///
///
///
///</summary>
	public class BiosVfDirectCacheAccess : ZalveroManagedObject {
    /// <summary>
    /// Constant Auto
    /// </summary>
        public const string VP_DIRECT_CACHE_ACCESS_AUTO = "Auto";	// "Auto"
    /// <summary>
    /// Constant Disabled
    /// </summary>
        public const string VP_DIRECT_CACHE_ACCESS_DISABLED = "Disabled";	// "Disabled"
    /// <summary>
    /// Constant Enabled
    /// </summary>
        public const string VP_DIRECT_CACHE_ACCESS_ENABLED = "Enabled";	// "Enabled"
    /// <summary>
    /// Constant auto
    /// </summary>
        public const string _VP_DIRECT_CACHE_ACCESS_AUTO = "auto";	// "auto"
    /// <summary>
    /// Constant disabled
    /// </summary>
        public const string _VP_DIRECT_CACHE_ACCESS_DISABLED = "disabled";	// "disabled"
    /// <summary>
    /// Constant enabled
    /// </summary>
        public const string _VP_DIRECT_CACHE_ACCESS_ENABLED = "enabled";	// "enabled"
    /// <summary>
    /// Constant platform_default
    /// </summary>
        public const string VP_DIRECT_CACHE_ACCESS_PLATFORM_DEFAULT = "platform-default";	// "platform-default"
		/// <summary>
		/// Bit 0x10 is the first free bit, because 0x1 to 0x8 already stand for dn, rn, status and
		/// the extra attributes.
		/// </summary>
		private const uint FLD_MASK0_VPDIRECTCACHEACCESS = 0x10;
		/// <summary>
		/// FLD_MASK0 is 0xF | 0x10 = 0x1F, one bit for each attribute that can be written in Dirty
		/// mode.
		/// </summary>
		private const uint FLD_MASK0 = 0xF | FLD_MASK0_VPDIRECTCACHEACCESS;
		private string childAction;
		private string vpDirectCacheAccess;
        public override void MarkDirty() {
            // This replaces the mask, so every tracked attribute is sent on the next Dirty write.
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
    ///Returns the VpDirectCacheAccess field value.
    ///<para>
    ///</para>
    ///
    ///The returned value can be null
    ///</summary>
	public string VpDirectCacheAccess  {
			get {
			    return vpDirectCacheAccess;
			}
			set {
				// Any assignment sets the bit, even to the same value or to null. A null value
				// then gets written as a changed attribute.
				dirtyMask0 |= FLD_MASK0_VPDIRECTCACHEACCESS;
				vpDirectCacheAccess = value;
			}
	}
    ///<summary>
    ///Adds a child managed object to this BiosVfDirectCacheAccess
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
    ///Writes the XML for a BiosVfDirectCacheAccess
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="option">WriteXml Options</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0) {
            WriteXml(w, "biosVfDirectCacheAccess", option);
        }
    ///<summary>
    ///Writes the XML for a BiosVfDirectCacheAccess
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="localName">Name to use when writing</param>
    ///<param name="option">WriteXml Options</param>    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) {
            // Nothing is emitted for an object with nothing changed, so parents only carry changed
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction has no dirty bit, so it appears only in All mode.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPDIRECTCACHEACCESS) != 0)
                w.WriteAttributeString("vpDirectCacheAccess", vpDirectCacheAccess);
            // Every extra attribute is written under the single bit 0x8. None of them can be sent
            // alone.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                var xtraKey = new List<string>(xtraProperty.Keys);
                foreach (string key in xtraKey) {
                    // FirstCharLower undoes the FirstCharUpper applied when the attribute was
                    // loaded.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
        // Children are written before the end tag so that they nest inside this element. The
        // option is passed on, so in Dirty mode each child is skipped unless it is dirty.
        childWriteXml(w, option); 
            w.WriteEndElement();  
        }
    ///<summary>
    ///Constructor of BiosVfDirectCacheAccess
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
	public BiosVfDirectCacheAccess() {
	}
    ///<summary>
    ///Loads BiosVfDirectCacheAccess for the XmlReader
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is read before moving through the attributes, while the reader still sits on
            // the element itself.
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
                    case "vpDirectCacheAccess" :
                        vpDirectCacheAccess = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a capitalised key, so they survive a
                        // load and write round trip. A duplicate key throws.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Adding a key again after a failed Add throws a second time, and that
                    // exception is not caught here.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, and reading further would take in nodes that
            // belong to its parent.
            if (isEmpty)
                return;
            while (r.Read()) {
            // Stops at this element's own end tag, because every nested child reads up to and
            // including its own end tag.
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            UcsBase p;
            // The object type comes from the element name and the handle's model type, or
            // ModelType.None when there is no handle.
            p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.None);
            child.Add(p);
            p.LoadFromXml(r, handle);
            }
        }
    ///<summary>
    ///Makes Relative Name for BiosVfDirectCacheAccess
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public static string MakeRn() {
            // The same literal appears as the rn in Meta. The two must stay equal.
            return "Direct-Cache-Access";
        }
    ///<summary>
    ///Meta Information for BiosVfDirectCacheAccess property DnMeta 
    ///</summary>
            public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDirectCacheAccess property RnMeta
    /// </summary>
            public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDirectCacheAccess property StatusMeta
    /// </summary>
            public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDirectCacheAccess property VpDirectCacheAccessMeta
    /// </summary>
            public static readonly UcsPropertyMeta VpDirectCacheAccessMeta = new UcsPropertyMeta("VpDirectCacheAccess", "vpDirectCacheAccess", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {VP_DIRECT_CACHE_ACCESS_AUTO, VP_DIRECT_CACHE_ACCESS_DISABLED, VP_DIRECT_CACHE_ACCESS_ENABLED, _VP_DIRECT_CACHE_ACCESS_AUTO, _VP_DIRECT_CACHE_ACCESS_DISABLED, _VP_DIRECT_CACHE_ACCESS_ENABLED, VP_DIRECT_CACHE_ACCESS_PLATFORM_DEFAULT}, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta information for the class BiosVfDirectCacheAccess
    /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDirectCacheAccess", "biosVfDirectCacheAccess", "Direct-Cache-Access", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpDirectCacheAccessMeta});
        public static readonly UcsMoMeta ModularMeta = BiosVfDirectCacheAccessModular.Meta;
        /// <summary>
        /// This lists the same three privileges as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
	}
}
