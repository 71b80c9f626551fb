/*
 * Holds one managed object with two string settings, vpIPPrefetch and vpStreamerPrefetch, beside
 * the inherited dn, rn and status, and converts it to and from XML. The setters record changes in
 * separate bits of dirtyMask0, so Dirty output can contain either setting without the other.
 * LoadFromXml assigns fields directly from attributes, stores unknown ones in xtraProperty and
 * loads child elements through ClassFactory. The static constructor builds the metadata, with
 * output-only access and admin as the only privilege.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Zalvero {
    public class BiosVfDCUPrefetch : ZalveroManagedObject {
        /// <remarks>
        /// <UL><LI>Represents the following constants for the property VpIPPrefetch:</LI>
        /// <LI>VP_IPPREFETCH_PLATFORM_DEFAULT </LI>
        /// <LI>VP_IPPREFETCH_DISABLED </LI>
        /// <LI>VP_IPPREFETCH_ENABLED </LI>
        /// </UL>
        /// </remarks>
        public const string VP_IPPREFETCH_DISABLED = "Disabled";
        /// <summary>
        /// Each setting has two spellings for enabled and disabled: capitalised in these constants
        /// and lower-case in the underscore-prefixed ones. The property metas accept all four
        /// spellings plus "platform-default".
        /// </summary>
        public const string VP_IPPREFETCH_ENABLED = "Enabled";
        public const string _VP_IPPREFETCH_DISABLED = "disabled";
        public const string _VP_IPPREFETCH_ENABLED = "enabled";
        
        /// <summary>
        /// This value is shared in wording with VP_STREAMER_PREFETCH_PLATFORM_DEFAULT.
        /// </summary>
        public const string VP_IPPREFETCH_PLATFORM_DEFAULT = "platform-default";
        
        /// <remarks>
        /// <UL><LI>Represents the following constants for the property VpStreamerPrefetch:</LI>
        /// <LI>VP_STREAMER_PREFETCH_PLATFORM_DEFAULT </LI>
        /// <LI>VP_STREAMER_PREFETCH_DISABLED </LI>
        /// <LI>VP_STREAMER_PREFETCH_ENABLED </LI>
        /// </UL>
        /// </remarks>
        public const string VP_STREAMER_PREFETCH_DISABLED = "Disabled";
        /// <summary>
        /// These constants carry the same strings as the VpIPPrefetch ones but belong to
        /// VpStreamerPrefetch.
        /// </summary>
        public const string VP_STREAMER_PREFETCH_ENABLED = "Enabled";
        public const string _VP_STREAMER_PREFETCH_DISABLED = "disabled";
        public const string _VP_STREAMER_PREFETCH_ENABLED = "enabled";
        
        public const string VP_STREAMER_PREFETCH_PLATFORM_DEFAULT = "platform-default";
        
        /// <summary>
        /// Bits 0x1 to 0x8 belong to dn, rn, status and the extra attributes, so the two settings
        /// take 0x10 and 0x20.
        /// </summary>
        private const uint FLD_MASK0_VPIPPREFETCH = 0x10;

        private const uint FLD_MASK0_VPSTREAMERPREFETCH = 0x20;
        
        /// <summary>
        /// 63 is 0x3F, the OR of all six bits 0x1 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 63;
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpIPPrefetchMeta;
        public static readonly UcsPropertyMeta VpStreamerPrefetchMeta;
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// Only LoadFromXml assigns this field, and only Full output writes it.
        /// </summary>
        private string childAction;
        private string vpIPPrefetch;
        private string vpStreamerPrefetch;
        
        /// <summary>
        /// Only admin is listed, which matches the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        
        #region getter/setters
        
        /// <summary>
        /// Because the mask is assigned, not ORed, a following Dirty write emits every attribute,
        /// including both settings.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
    		#region ClassProperties

      		protected internal string ChildAction {
                      get {
                              return childAction; 
                      } 
              }	
        
      	 public string VpIPPrefetch {
                  get {
                          return vpIPPrefetch; 
                  }
                  set {
                          // Assigning the property sets bit 0x10 even when the value is unchanged.
                          dirtyMask0 |= FLD_MASK0_VPIPPREFETCH ;
                          vpIPPrefetch = value; 
                  }
               }
           
      	 public string VpStreamerPrefetch {
                  get {
                          return vpStreamerPrefetch; 
                  }
                  set {
                          // This uses its own bit, 0x20. Setting only VpStreamerPrefetch leaves
                          // 0x10 clear, so Dirty output then leaves out vpIPPrefetch.
                          dirtyMask0 |= FLD_MASK0_VPSTREAMERPREFETCH ;
                          vpStreamerPrefetch = value; 
                  }
               }
    	#endregion
        #endregion ////getter/setters

        /// <summary>
        /// Adds the child Managed Object mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase, and nothing is added.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full) {
            this.WriteXml(w, "biosVfDCUPrefetch", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full) {
            // Dirty mode on an object the base class reports as clean produces no element at all.
            if (option == WriteXmlOption.Dirty && false == this.IsDirty()) {
                return;
            }
            else {
                w.WriteStartElement(localName);
                // Full is the only option that writes childAction.
                if (option == WriteXmlOption.Full) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Every option except Dirty writes each field. Dirty writes a field only when its
                // bit is set.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
                    w.WriteAttributeString("rn", rn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
                    w.WriteAttributeString("status", status);
                }
                
                  // Example: after VpIPPrefetch = "Enabled", the mask has 0x10 set. Dirty output
                  // then includes vpIPPrefetch="Enabled", and it includes vpStreamerPrefetch only
                  // if 0x20 was also set.
                  if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPIPPREFETCH) != 0)) {
                        w.WriteAttributeString("vpIPPrefetch", vpIPPrefetch);
                  }
              
                  if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPSTREAMERPREFETCH) != 0)) {
                        w.WriteAttributeString("vpStreamerPrefetch", vpStreamerPrefetch);
                  }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                    // Keys are stored with an upper-case first letter, so lowering it restores the
                    // attribute name that was read.
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString (CoreUtils.FirstCharLower (key), xtraProperty [key]);
                    }
                }
                // Child elements are written before this element's end tag, using the same option.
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
            // This is captured before the reader moves onto attributes, where IsEmptyElement stops
            // reporting on the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                   // The fields bypass the setters here, so no dirty bits are set by loading.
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
                       
                          case "vpIPPrefetch":
                               this.vpIPPrefetch = r.Value;
                               break;
                       
                          case "vpStreamerPrefetch":
                               this.vpStreamerPrefetch = r.Value;
                               break;
                       default:
                           // Unrecognised attributes are kept under their name with the first
                           // letter upper-cased.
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
            // A self-closing element has no children and no end tag, so the method returns here.
            if (isEmpty) {
                return;
            }
            // This loop ends at the first EndElement, which is this element's own end tag only if
            // each child's LoadFromXml consumed its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The model type is taken from the handle when one is given and is 0
                    // otherwise. A non-ZalveroHandle handle makes the cast throw.
                    UcsBase obj = ClassFactory.CreateObject (r.Name,(ModelType)(handle == null ? 0 : ((ZalveroHandle)handle).ModelType));
                    this.child.Add(obj);
                    obj.LoadFromXml (r, handle);
                }
            }
        }
        #region Methods
        
        public static string MakeRn()
        {
            // This matches the rn argument used to build Meta.
            string rn = "DCU-Prefetch";
            return rn;
        }
		
		#endregion
        #region constructor
        static BiosVfDCUPrefetch()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            
    		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
    		
    		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
    		
    		// Both settings share the same five-value list, which includes both capitalisations of
    		// enabled and disabled.
    		VpIPPrefetchMeta = new UcsPropertyMeta("VpIPPrefetch", "vpIPPrefetch", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});
    		
    		VpStreamerPrefetchMeta = new UcsPropertyMeta("VpStreamerPrefetch", "vpStreamerPrefetch", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});
    		
            // Meta gets OutputOnly access and the admin privilege, plus the five property metas in
            // field order.
            Meta = new UcsMoMeta("BiosVfDCUPrefetch", "biosVfDCUPrefetch", "DCU-Prefetch", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpIPPrefetchMeta, VpStreamerPrefetchMeta});

            // Set ModularMeta
            ModularMeta = BiosVfDCUPrefetchModular.Meta;
        }
        
        #endregion constructor
    }
}
