namespace Calranex.Zalvero {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;
///
///<summary>
///This class provides the structure for managing the BiosVfDemandScrub
///
///
///
///Defines BIOS settings for Memory scrubbing
///
///
///
///</summary>
	public class BiosVfDemandScrub : ZalveroManagedObject {
    /// <summary>
    /// Constant Disabled
    /// </summary>
        public const string VP_DEMAND_SCRUB_DISABLED = "Disabled";	// "Disabled"
    /// <summary>
    /// Constant Enabled
    /// </summary>
        public const string VP_DEMAND_SCRUB_ENABLED = "Enabled";	// "Enabled"
    /// <summary>
    /// Constant disabled
    /// </summary>
        public const string _VP_DEMAND_SCRUB_DISABLED = "disabled";	// "disabled"
    /// <summary>
    /// Constant enabled
    /// </summary>
        public const string _VP_DEMAND_SCRUB_ENABLED = "enabled";	// "enabled"
    /// <summary>
    /// Constant platform_default
    /// </summary>
        public const string VP_DEMAND_SCRUB_PLATFORM_DEFAULT = "platform-default";	// "platform-default"
		/// <summary>
		/// Bit 0x10 is the first free bit, because 0x1, 0x2, 0x4 and 0x8 already stand for dn, rn,
		/// status and the extra attributes when writing.
		/// </summary>
		private const uint FLD_MASK0_VPDEMANDSCRUB = 0x10;
		/// <summary>
		/// 0xF covers the four shared bits, so FLD_MASK0 is 0x1F, which marks every field this
		/// class writes.
		/// </summary>
		private const uint FLD_MASK0 = 0xF | FLD_MASK0_VPDEMANDSCRUB;
		private string childAction;
		private string vpDemandScrub;
        public override void MarkDirty() {
            // The mask is replaced rather than OR-ed in, so after this call a Dirty write sends
            // every attribute.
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
    ///Returns the VpDemandScrub field value.
    ///<para>
    ///</para>
    ///
    ///The returned value can be null
    ///</summary>
	public string VpDemandScrub  {
			get {
			    return vpDemandScrub;
			}
			set {
				// The dirty bit is set even when the new value equals the old one, so any
				// assignment makes a Dirty write send vpDemandScrub.
				dirtyMask0 |= FLD_MASK0_VPDEMANDSCRUB;
				vpDemandScrub = value;
			}
	}
    ///<summary>
    ///Adds a child managed object to this BiosVfDemandScrub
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
    ///Writes the XML for a BiosVfDemandScrub
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="option">WriteXml Options</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0) {
            WriteXml(w, "biosVfDemandScrub", option);
        }
    ///<summary>
    ///Writes the XML for a BiosVfDemandScrub
    ///<para>
    ///</para>
    ///
    ///</summary>
    ///<param name="w">XmlWriter object being used</param>
    ///<param name="localName">Name to use when writing</param>
    ///<param name="option">WriteXml Options</param>    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) {
            // In Dirty mode an object with nothing changed writes no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction is written only in All mode, because no dirty bit stands for it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPDEMANDSCRUB) != 0)
                w.WriteAttributeString("vpDemandScrub", vpDemandScrub);
            // The extra attributes share one bit, so they are all written together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // The keys are copied into a list before the loop, so the loop never enumerates
                // the dictionary directly.
                var xtraKey = new List<string>(xtraProperty.Keys);
                foreach (string key in xtraKey) {
                    // The first letter is lowered here because LoadFromXml raised it, which gives
                    // back the wire name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
        // Children are written inside this element, so this must come before WriteEndElement.
        childWriteXml(w, option); 
            w.WriteEndElement();  
        }
    ///<summary>
    ///Constructor of BiosVfDemandScrub
    ///
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
	public BiosVfDemandScrub() {
	}
    ///<summary>
    ///Loads BiosVfDemandScrub for the XmlReader
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement is read before the attribute loop, because it only describes the
            // element node and the loop moves the reader onto attributes.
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
                    case "vpDemandScrub" :
                        vpDemandScrub = r.Value;
                        break;
                    default:
                        // An attribute name this class does not know is kept rather than dropped,
                        // so it can be written back later. A repeated name throws from
                        // Dictionary.Add.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // If the switch throws, the attribute is stored as an extra property. If it
                    // fails because the key is already there, this Add throws again and nothing
                    // catches it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmpty)
                return;
            while (r.Read()) {
            // The first end tag at this level closes this element. Each child consumes its own end
            // tag in its LoadFromXml, so that tag does not stop this loop early.
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            UcsBase p;
            // Without a handle the model type falls back to ModelType.None. Any handle given is
            // cast to ZalveroHandle, so a handle of another type throws here.
            p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.None);
            // The child is added before it loads, so it is in the list even if its loading throws.
            child.Add(p);
            p.LoadFromXml(r, handle);
            }
        }
    ///<summary>
    ///Makes Relative Name for BiosVfDemandScrub
    ///
    ///<para>
    ///</para>
    ///
    ///</summary>
        public static string MakeRn() {
            // This must match the rn in Meta, since both name the same object.
            return "Demand-Scrub-Param";
        }
    ///<summary>
    ///Meta Information for BiosVfDemandScrub property DnMeta 
    ///</summary>
            public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDemandScrub property RnMeta
    /// </summary>
            public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDemandScrub property StatusMeta
    /// </summary>
            public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta Information for BiosVfDemandScrub property VpDemandScrubMeta
    /// </summary>
            public static readonly UcsPropertyMeta VpDemandScrubMeta = new UcsPropertyMeta("VpDemandScrub", "vpDemandScrub", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {VP_DEMAND_SCRUB_DISABLED, VP_DEMAND_SCRUB_ENABLED, _VP_DEMAND_SCRUB_DISABLED, _VP_DEMAND_SCRUB_ENABLED, VP_DEMAND_SCRUB_PLATFORM_DEFAULT}, new string[] { "0-4294967295" }  );
    /// <summary>
    /// Meta information for the class BiosVfDemandScrub
    /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDemandScrub", "biosVfDemandScrub", "Demand-Scrub-Param", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpDemandScrubMeta});
        /// <summary>
        /// This field is read from the Modular class at type initialisation, which ties the two
        /// classes together.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfDemandScrubModular.Meta;
        public static string[] AccessPrivilege = {"admin"};
	}
}
