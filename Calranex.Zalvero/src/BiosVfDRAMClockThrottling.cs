/*
 * Holds one managed object with a single string setting, vpDRAMClockThrottling, beside the
 * inherited dn, rn and status, and reads and writes it as XML. The setter marks bit 0x10 in
 * dirtyMask0, so Dirty output can be limited to what changed. LoadFromXml fills the fields
 * directly and keeps unknown attributes in xtraProperty for later writing. It also loads nested
 * elements as children through ClassFactory. The static constructor builds the metadata, with
 * output-only access for admin.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Zalvero {
    public class BiosVfDRAMClockThrottling : ZalveroManagedObject {
        /// <remarks>
        /// <UL><LI>Represents the following constants for the property VpDRAMClockThrottling:</LI>
        /// <LI>VP_DRAMCLOCK_THROTTLING_PLATFORM_DEFAULT </LI>
        /// <LI>VP_DRAMCLOCK_THROTTLING_AUTO </LI>
        /// <LI>VP_DRAMCLOCK_THROTTLING_BALANCED </LI>
        /// <LI>VP_DRAMCLOCK_THROTTLING_ENERGY_EFFICIENT </LI>
        /// <LI>VP_DRAMCLOCK_THROTTLING_PERFORMANCE </LI>
        /// </UL>
        /// </remarks>
        public const string VP_DRAMCLOCK_THROTTLING_AUTO = "Auto";
        /// <summary>
        /// The values are case-sensitive strings exactly as written; "Energy Efficient" contains a
        /// space. They match the five-value list given to VpDRAMClockThrottlingMeta.
        /// </summary>
        public const string VP_DRAMCLOCK_THROTTLING_BALANCED = "Balanced";
        public const string VP_DRAMCLOCK_THROTTLING_ENERGY_EFFICIENT = "Energy Efficient";
        public const string VP_DRAMCLOCK_THROTTLING_PERFORMANCE = "Performance";
        
        public const string VP_DRAMCLOCK_THROTTLING_PLATFORM_DEFAULT = "platform-default";
        
        /// <summary>
        /// This follows the four bits WriteXml uses for dn (0x1), rn (0x2), status (0x4) and extra
        /// attributes (0x8).
        /// </summary>
        private const uint FLD_MASK0_VPDRAMCLOCKTHROTTLING = 0x10;
        
        /// <summary>
        /// 31 is 0x1F, which covers all five dirty bits.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpDRAMClockThrottlingMeta;
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// Only LoadFromXml fills this field, and only Full output emits it.
        /// </summary>
        private string childAction;
        private string vpDRAMClockThrottling;
        
        public static string[] AccessPrivilege = {"admin"};
        
        #region getter/setters
        
        public override void MarkDirty() {
            // After this, a Dirty write contains every attribute, just as an unconditional write
            // would apart from childAction.
            dirtyMask0 = FLD_MASK0;
        }
        
    		#region ClassProperties

      		protected internal string ChildAction {
                      get {
                              return childAction; 
                      } 
              }	
        
      	 public string VpDRAMClockThrottling {
                  get {
                          return vpDRAMClockThrottling; 
                  }
                  set {
                          // Any assignment sets 0x10, even one that leaves the value unchanged.
                          dirtyMask0 |= FLD_MASK0_VPDRAMCLOCKTHROTTLING ;
                          vpDRAMClockThrottling = value; 
                  }
               }
    	#endregion
        #endregion ////getter/setters

        /// <summary>
        /// Adds the child Managed Object mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for anything that is not a UcsBase, and nothing
            // is added.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full) {
            this.WriteXml(w, "biosVfDRAMClockThrottling", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full) {
            // A clean object written in Dirty mode produces no element and none of its children.
            if (option == WriteXmlOption.Dirty && false == this.IsDirty()) {
                return;
            }
            else {
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.Full) {
                    // No other option writes childAction.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Every option except Dirty writes each field. In Dirty mode, with only 0x10 set,
                // the element carries just vpDRAMClockThrottling.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
                    w.WriteAttributeString("rn", rn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
                    w.WriteAttributeString("status", status);
                }
                
                  if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPDRAMCLOCKTHROTTLING) != 0)) {
                        w.WriteAttributeString("vpDRAMClockThrottling", vpDRAMClockThrottling);
                  }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                    // Each key's first letter is lowered again, which restores the name the
                    // attribute had when it was loaded.
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString (CoreUtils.FirstCharLower (key), xtraProperty [key]);
                    }
                }
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Constructs the <code>ZalveroManagedObject</code> using parameters from the <code>XmlReader</code> object, r and the <code>ZalveroHandle</code> handle. 
        /// </summary>
        /// <param name="r">
        /// An XmlReader class instance, which provides read-only, forward-only access to the XML data.
        /// </param>
        /// <param name="handle">
        /// This framework-level input parameter holds reference to the ZALVERO session. In general, it is an instance of ZalveroHandle class.
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is read first because it becomes meaningless once the reader is positioned on
            // an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                   // Direct field assignment here leaves dirtyMask0 as it was before loading.
                   switch (r.Name) {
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
                       
                          case "vpDRAMClockThrottling":
                               this.vpDRAMClockThrottling = r.Value;
                               break;
                       default:
                           // Unknown attribute names are stored with the first letter upper-cased.
                           this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                           break;
                   }
                }
                catch (Exception e) 
                {
                    // A failure in the switch still records the attribute under the same key.
                    this.xtraProperty.Add (CoreUtils.FirstCharUpper (r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag to read past.
            if (isEmpty) {
                return;
            }
            // The first EndElement ends the loop. That is this element's end tag only if each
            // child's LoadFromXml read through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // With no handle the model type is 0. Any handle that is not a ZalveroHandle
                    // makes the cast throw.
                    UcsBase obj = ClassFactory.CreateObject (r.Name,(ModelType)(handle == null ? 0 : ((ZalveroHandle)handle).ModelType));
                    this.child.Add(obj);
                    obj.LoadFromXml (r, handle);
                }
            }
        }
        #region Methods
        
        public static string MakeRn()
        {
            // This is the same rn string used when Meta is built.
            string rn = "DRAM-Clock-Throttling";
            return rn;
        }
		
		#endregion
        #region constructor
        static BiosVfDRAMClockThrottling()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            
    		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
    		
    		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
    		
    		// The value list repeats the five constants exactly, including the space in "Energy
    		// Efficient".
    		VpDRAMClockThrottlingMeta = new UcsPropertyMeta("VpDRAMClockThrottling", "vpDRAMClockThrottling", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Auto", "Balanced", "Energy Efficient", "Performance", "platform-default"}, new string[] {"0-4294967295"});
    		
            // Meta gets OutputOnly access, the admin privilege, and four property metas in the
            // order dn, rn, status, vpDRAMClockThrottling.
            Meta = new UcsMoMeta("BiosVfDRAMClockThrottling", "biosVfDRAMClockThrottling", "DRAM-Clock-Throttling", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpDRAMClockThrottlingMeta});

            // Set ModularMeta
            ModularMeta = BiosVfDRAMClockThrottlingModular.Meta;
        }
        
        #endregion constructor
    }
}
