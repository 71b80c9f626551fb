/*
 * Holds an adapter's completion-queue settings as an object that records which fields changed and
 * can be written to and read from XML. Setting Count sets a bit in dirtyMask0, and MarkDirty sets
 * every bit. With the Dirty option, WriteXml then writes only the attributes whose bits are set.
 * LoadFromXml fills the fields from attributes, keeps unknown or unreadable ones in xtraProperty,
 * and then builds each child element through ClassFactory and loads it recursively.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
	/// This class contains the properties that represent completion queue settings for an Ethernet adapter.
    /// </summary>
    [DataContract()]	
    public class AdaptorEthCompQueueProfile : ZalveroManagedObject
    {
#region Constants

        /// <summary>
        /// Count's dirty bit sits above the four lower bits that WriteXml tests for dn (0x1), rn
        /// (0x2), status (0x4) and the extra properties (0x8).
        /// </summary>
        private const UInt32 FLD_MASK0_COUNT = (UInt32)0x10;
        /// <summary>
        /// 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F, so this mask flags every written attribute at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1F;
#endregion
#region Meta

        public static readonly UcsPropertyMeta CountMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RingSizeMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;


        static AdaptorEthCompQueueProfile()
        {
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-512", });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295", });
            // ReadOnly here matches the RingSize property having no setter, so ringSize only
            // changes through LoadFromXml.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-1", });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295", });
            // Status allows the empty string as well as the four listed values.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295", });

            // The element name and relative name given here are the same strings that WriteXml and
            // MakeRn use.
            Meta = new UcsMoMeta("AdaptorEthCompQueueProfile", "adaptorEthCompQueueProfile", "eth-comp-q", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, StatusMeta, });

			// Reading this field runs AdaptorEthCompQueueProfileModular's static initialization
			// before this constructor finishes.
			ModularMeta = AdaptorEthCompQueueProfileModular.Meta;
        }

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every dirty bit is on afterwards, whatever was set
            // before.
            dirtyMask0 = FLD_MASK0;
        }
#endregion

        #region Properties
        
        private string childAction;
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;                
            }
        }
        
        private UInt32 count;
        
		/// <summary>
        /// The number of completion queues.
        /// </summary>
        [XmlAttribute("Count")]
        [DataMember(EmitDefaultValue=false)]
        public UInt32 Count
        {
            get
            {
                return this.count;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // makes count appear in Dirty output.
                this.dirtyMask0 |= FLD_MASK0_COUNT;
                this.count = value;
            }
        }
        

        
        private string ringSize;
        
		/// <summary>
        /// A string representing the size of the ring buffer for a receive completion queue.
        /// 
        ///     Constraint:
        ///     * range : 1 - 1          
        /// </summary>
        [XmlAttribute("RingSize")]
        [DataMember(EmitDefaultValue=false)]
        public string RingSize
        {
            get
            {
                return this.ringSize;
            }
        }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Adds a child to this MO.
        /// </summary>
        /// <param name="mo">The MO to add as a child</param>
        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not a UcsBase makes the cast throw InvalidCastException
            // before anything is added.
            child.Add((UcsBase)mo);
        }
        
		#endregion // Methods

        #region Serialization/Deserialization
        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			WriteXml(w, "adaptorEthCompQueueProfile", option);
		}

        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In Dirty mode an unchanged object emits nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.AllConfig)
            {
                // childAction has no dirty bit, so it is written only with AllConfig; a null value
                // is written as an empty string through the concatenation.
                w.WriteAttributeString("childAction", "" + this.childAction);
            }
            
            // For example, if Count = 4 was the only change since the mask was clear, only bit
            // 0x10 is set, so Dirty output writes count="4" and skips dn, rn and status.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_COUNT) != 0))
            {
                w.WriteAttributeString("count", System.Xml.XmlConvert.ToString(this.count));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", "" + this.dn);
            }
            
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("ringSize", "" + this.ringSize);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", "" + this.rn);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", "" + this.status);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))
            {
                // Keys are stored with an upper-case first letter, so lowering it restores the
                // attribute name as it was read.
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            
            // Children go inside this element, so they must be written before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the XML representation of the object. Attributes that cannot be read are kept as extra properties.
        /// </summary>
       public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving through the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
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

						case "count":
							// A non-numeric or out-of-range value makes ToUInt32 throw. The catch
							// below then keeps the raw text under "Count" and leaves count
							// unchanged.
							this.count = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "ringSize":
							this.ringSize = r.Value;
							break;

						case "rn":
							this.rn = r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

                        default:
                            // Keeping unrecognised attributes lets WriteXml emit them again, so
                            // they survive a load-and-write round trip.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child content, so reading further would run into the
            // parent's nodes.
            if (isEmpty)
                return;
			// read all the child MOs until we get an XmlNodeType.EndElement
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here belongs to this object.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, ModelType.ALL is passed to the factory.
                    ModelType type = handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ALL;
                    UcsBase mo = ClassFactory.CreateObject(r.Name, type);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion // Serialization/Deserialization

        #region Key Construction
        /// <summary>
        /// Returns the same relative name that Meta registers for this class.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-comp-q";                 
        }              
        #endregion
    }
}
