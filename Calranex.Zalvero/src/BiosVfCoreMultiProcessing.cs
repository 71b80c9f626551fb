/*
 * Holds one managed object with a single string setting, vpCoreMultiProcessing, alongside the
 * inherited dn, rn and status fields, and converts it to and from XML. Each property setter turns
 * on a bit in dirtyMask0, so WriteXml in Dirty mode writes only the attributes that changed, and
 * MarkDirty turns on every bit at once. LoadFromXml fills the fields straight from attributes
 * without touching that mask. It keeps attributes it does not recognise in xtraProperty and builds
 * child objects recursively through ClassFactory. The static constructor builds the property and
 * object metadata once, before the class is first used.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Zalvero {
    public class BiosVfCoreMultiProcessing : ZalveroManagedObject {
        /// <remarks>
        /// <UL><LI>Represents the following constants for the property VpCoreMultiProcessing:</LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_PLATFORM_DEFAULT </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_1 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_2 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_3 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_4 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_5 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_6 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_7 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_8 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_9 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_10 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_11 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_12 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_13 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_14 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_15 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_16 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_17 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_18 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_19 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_20 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_21 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_22 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_23 </LI>
        /// <LI>VP_CORE_MULTI_PROCESSING_ALL </LI>
        /// </UL>
        /// </remarks>
        public const string VP_CORE_MULTI_PROCESSING_1 = "1";
        /// <summary>
        /// The values are plain strings: decimal text "1" through "23", then "all" and
        /// "platform-default". They match the value list that the static constructor passes to
        /// VpCoreMultiProcessingMeta, so keep the two lists in step.
        /// </summary>
        public const string VP_CORE_MULTI_PROCESSING_10 = "10";
        public const string VP_CORE_MULTI_PROCESSING_11 = "11";
        public const string VP_CORE_MULTI_PROCESSING_12 = "12";
        public const string VP_CORE_MULTI_PROCESSING_13 = "13";
        public const string VP_CORE_MULTI_PROCESSING_14 = "14";
        public const string VP_CORE_MULTI_PROCESSING_15 = "15";
        public const string VP_CORE_MULTI_PROCESSING_16 = "16";
        public const string VP_CORE_MULTI_PROCESSING_17 = "17";
        public const string VP_CORE_MULTI_PROCESSING_18 = "18";
        public const string VP_CORE_MULTI_PROCESSING_19 = "19";
        public const string VP_CORE_MULTI_PROCESSING_2 = "2";
        public const string VP_CORE_MULTI_PROCESSING_20 = "20";
        public const string VP_CORE_MULTI_PROCESSING_21 = "21";
        public const string VP_CORE_MULTI_PROCESSING_22 = "22";
        public const string VP_CORE_MULTI_PROCESSING_23 = "23";
        public const string VP_CORE_MULTI_PROCESSING_3 = "3";
        public const string VP_CORE_MULTI_PROCESSING_4 = "4";
        public const string VP_CORE_MULTI_PROCESSING_5 = "5";
        public const string VP_CORE_MULTI_PROCESSING_6 = "6";
        public const string VP_CORE_MULTI_PROCESSING_7 = "7";
        public const string VP_CORE_MULTI_PROCESSING_8 = "8";
        public const string VP_CORE_MULTI_PROCESSING_9 = "9";
        public const string VP_CORE_MULTI_PROCESSING_ALL = "all";
        public const string VP_CORE_MULTI_PROCESSING_PLATFORM_DEFAULT = "platform-default";
        
        /// <summary>
        /// WriteXml uses bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra attributes, so
        /// this property takes the next bit, 0x10.
        /// </summary>
        private const uint FLD_MASK0_VPCOREMULTIPROCESSING = 0x10;
        
        /// <summary>
        /// 31 is 0x1F, the OR of the five bits 0x1 through 0x10, so every attribute WriteXml checks
        /// is covered.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpCoreMultiProcessingMeta;
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// Only LoadFromXml assigns this field, and only Full output writes it. It has no setter
        /// and no dirty bit.
        /// </summary>
        private string childAction;
        private string vpCoreMultiProcessing;
        
        /// <summary>
        /// Holds the same three privileges that Meta is built with, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
        
        #region getter/setters
        
        /// <summary>
        /// This assigns the mask rather than ORing into it. After the call, Dirty output contains
        /// dn, rn, status, vpCoreMultiProcessing and every extra attribute.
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
        
      	 public string VpCoreMultiProcessing {
                  get {
                          return vpCoreMultiProcessing; 
                  }
                  set {
                          // The bit is set whether or not the value differs. Assigning "4" to a
                          // property that already holds "4" still sets 0x10, so Dirty output
                          // writes the attribute.
                          dirtyMask0 |= FLD_MASK0_VPCOREMULTIPROCESSING ;
                          vpCoreMultiProcessing = value; 
                  }
               }
    	#endregion
        #endregion ////getter/setters

        /// <summary>
        /// Adds the child Managed Object mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full) {
            // This element name is the same as the XML name in Meta, so the output has the name
            // that the reader side expects.
            this.WriteXml(w, "biosVfCoreMultiProcessing", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full) {
            // In Dirty mode, an object the base class reports as clean writes nothing, not even
            // its children.
            if (option == WriteXmlOption.Dirty && false == this.IsDirty()) {
                return;
            }
            else {
                w.WriteStartElement(localName);
                // Only Full output includes childAction; every other option leaves it out.
                if (option == WriteXmlOption.Full) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Each check means "write unless the option is Dirty and this bit is clear", so
                // every option other than Dirty writes all fields. For example, with only bit 0x10
                // set, Dirty output holds vpCoreMultiProcessing and nothing from dn, rn or status.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
                    w.WriteAttributeString("rn", rn);
                }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
                    w.WriteAttributeString("status", status);
                }
                
                  if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPCOREMULTIPROCESSING) != 0)) {
                        w.WriteAttributeString("vpCoreMultiProcessing", vpCoreMultiProcessing);
                  }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                    // LoadFromXml stored these keys with an upper-case first letter. Lowering it
                    // here gives back the original attribute name, so unknown attributes survive a
                    // load-and-write cycle.
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString (CoreUtils.FirstCharLower (key), xtraProperty [key]);
                    }
                }
                // Children are written inside this element, before its end tag, with the same
                // option.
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
            // This must be read before moving to the attributes. Once the reader is on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                   // Fields are assigned directly rather than through the setters, so loading
                   // leaves dirtyMask0 unchanged.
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
                       
                          case "vpCoreMultiProcessing":
                               this.vpCoreMultiProcessing = r.Value;
                               break;
                       default:
                           // Any attribute with no case of its own lands here, keyed by its name
                           // with the first letter upper-cased.
                           this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                           break;
                   }
                }
                catch (Exception e) 
                {
                    // If the switch throws, the attribute is still recorded here under the same
                    // upper-cased key.
                    this.xtraProperty.Add (CoreUtils.FirstCharUpper (r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so there is nothing more to read.
            if (isEmpty) {
                return;
            }
            // The loop stops at the first end tag it meets. That works only if each child's
            // LoadFromXml reads through its own end tag; otherwise a child's end tag would end
            // this loop early. Text and other node kinds are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The model type is 0 when there is no handle. Otherwise it comes from the
                    // handle cast to ZalveroHandle, and that cast throws for any other BaseHandle.
                    UcsBase obj = ClassFactory.CreateObject (r.Name,(ModelType)(handle == null ? 0 : ((ZalveroHandle)handle).ModelType));
                    // The child joins the list before it loads, so it stays attached even if its
                    // own loading throws.
                    this.child.Add(obj);
                    obj.LoadFromXml (r, handle);
                }
            }
        }
        #region Methods
        
        public static string MakeRn()
        {
            // This is the same fixed string passed as the third argument when Meta is built.
            string rn = "Core-MultiProcessing";
            return rn;
        }
		
		#endregion
        #region constructor
        /// <summary>
        /// Runs once before the first use of the class, so all the static metadata fields are ready
        /// for any instance or static access.
        /// </summary>
        static BiosVfCoreMultiProcessing()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            
    		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
    		
    		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
    		
    		// Its value list holds the 25 strings that the constants hold, in the same lexical
    		// order ("1", "10", "11" … "9", "all", "platform-default").
    		VpCoreMultiProcessingMeta = new UcsPropertyMeta("VpCoreMultiProcessing", "vpCoreMultiProcessing", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "2", "20", "21", "22", "23", "3", "4", "5", "6", "7", "8", "9", "all", "platform-default"}, new string[] {"0-4294967295"});
    		
            // Meta gets InputOutput access and the privileges admin, read-only and user, plus the
            // four property metas in the order dn, rn, status, vpCoreMultiProcessing.
            Meta = new UcsMoMeta("BiosVfCoreMultiProcessing", "biosVfCoreMultiProcessing", "Core-MultiProcessing", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpCoreMultiProcessingMeta});

            // Set ModularMeta
            ModularMeta = BiosVfCoreMultiProcessingModular.Meta;
        }
        
        #endregion constructor
    }
}
