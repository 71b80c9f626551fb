using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{   
    /// <summary>
    /// ApeReading
    /// </summary>
    public class ApeReading : FenvezoManagedObject
    {
        #region Properties
        //fields to hold the Managed object properties
        private string childAction;
        private uint id;
        private ushort is_analog;
                
        private string sacl;
        
        private ushort sensorType;
        
        private ushort state;
        
        private float thresholdLc;
        
        private float thresholdLnc;
        
        private float thresholdLnr;
        
        private float thresholdUc;
        
        private float thresholdUnc;
        
        private float thresholdUnr;
        
        private ushort value;
        

        //masks corresponding to the type of information each fields.
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        private const uint FLD_MASK0_IS_ANALOG = 0x40u;
        private const uint FLD_MASK0_SENSORTYPE = 0x80u;
        private const uint FLD_MASK0_STATE = 0x100u;
        private const uint FLD_MASK0_THRESHOLDLC = 0x200u;
        private const uint FLD_MASK0_THRESHOLDLNC = 0x400u;
        private const uint FLD_MASK0_THRESHOLDLNR = 0x800u;
        private const uint FLD_MASK0_THRESHOLDUC = 0x1000u;
        private const uint FLD_MASK0_THRESHOLDUNC = 0x2000u;
        private const uint FLD_MASK0_THRESHOLDUNR = 0x4000u;
        private const uint FLD_MASK0_VALUE = 0x8000u;

        private const uint FLD_MASK0 = 0xffffu;

        /// <summary>
        /// Mark all fields to true so WriteXml will write all
        /// fields
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }       

        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }        
        
        public UInt16 Is_analog
        {
            get
            {
                return this.is_analog;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_IS_ANALOG;
                this.is_analog = value;
            }
        }        
        
        public String Sacl
        {
            get
            {
                return this.sacl;
            }
        }        
        
        public UInt16 SensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SENSORTYPE;
                this.sensorType = value;
            }
        }        
        
        public UInt16 State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_STATE;
                this.state = value;
            }
        }                
        
        public Single ThresholdLc
        {
            get
            {
                return this.thresholdLc;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDLC;
                this.thresholdLc = value;
            }
        }        
        
        public Single ThresholdLnc
        {
            get
            {
                return this.thresholdLnc;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDLNC;
                this.thresholdLnc = value;
            }
        }        
        
        public Single ThresholdLnr
        {
            get
            {
                return this.thresholdLnr;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDLNR;
                this.thresholdLnr = value;
            }
        }        
        
        public Single ThresholdUc
        {
            get
            {
                return this.thresholdUc;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDUC;
                this.thresholdUc = value;
            }
        }        
        
        public Single ThresholdUnc
        {
            get
            {
                return this.thresholdUnc;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDUNC;
                this.thresholdUnc = value;
            }
        }        
        
        public Single ThresholdUnr
        {
            get
            {
                return this.thresholdUnr;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_THRESHOLDUNR;
                this.thresholdUnr = value;
            }
        }        
        
        public UInt16 Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VALUE;
                this.value = value;
            }
        }        

        #endregion

        /// <summary>
        /// Adds a child to the current MO.
        /// This can be used to create MO hierachies in the client for modification.
        /// The children are serialized to XML only when this MO gets sent to the FENVEZO for configuration.
        /// <param name="mo">The Managed object to be added as a child of this Managed object</param>
        /// </summary>       
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);            
        }

        /// <summary>
        /// Builds the relative name of the reading from its id.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return String.Format("reading-{0}", id.ToString());
        }

        #region Xml Serialization methods
        /// <summary>
        /// Serializes the contents of the Managed Object class to XML
        /// </summary>
        /// <param name="w">XmlWriter to which the MO to be serialized</param>
        /// <param name="option">Determines what fields to be serialized and limted to DIRTY/CONFIG_ONLY. full contents is the default</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The XML tag for this struct is apeReading. Call the overloaded WriteXml with string
            WriteXml(w, "apeReading", option);
        }

        /// <summary>
        /// Serializes the contents of the Managed Object class to XML
        /// </summary>
        /// <param name="w">XmlWriter to which the MO to be serialized</param>

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            //If modified Only option is set, exit if the MO is not in modified state
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Write the intrinsic attribute childAction
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Write the intrinsic attribute dn
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x1u) != 0)) 
            {
                w.WriteAttributeString("dn", this.dn);
            }

            //Write the intrinsic attribute id
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_ID) != 0)) 
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }

            //Write the intrinsic attribute is_analog
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_IS_ANALOG) != 0)) 
            {
                w.WriteAttributeString("is_analog", System.Xml.XmlConvert.ToString(this.is_analog));
            }

            // Write the intrinsic attribute rn
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x2u) != 0)) 
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Write the intrinsic attribute sacl
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            //Write the intrinsic attribute sensorType
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_SENSORTYPE) != 0)) 
            {
                w.WriteAttributeString("sensorType", System.Xml.XmlConvert.ToString(this.sensorType));
            }

            //Write the intrinsic attribute state
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_STATE) != 0)) 
            {
                w.WriteAttributeString("state", System.Xml.XmlConvert.ToString(this.state));
            }

            // Write the intrinsic attribute status
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x4u) != 0)) 
            {
                w.WriteAttributeString("status", this.status);
            }

            //Write the intrinsic attribute thresholdLc
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDLC) != 0)) 
            {
                w.WriteAttributeString("thresholdLc", System.Xml.XmlConvert.ToString(this.thresholdLc));
            }

            //Write the intrinsic attribute thresholdLnc
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDLNC) != 0)) 
            {
                w.WriteAttributeString("thresholdLnc", System.Xml.XmlConvert.ToString(this.thresholdLnc));
            }

            //Write the intrinsic attribute thresholdLnr
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDLNR) != 0)) 
            {
                w.WriteAttributeString("thresholdLnr", System.Xml.XmlConvert.ToString(this.thresholdLnr));
            }

            //Write the intrinsic attribute thresholdUc
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDUC) != 0)) 
            {
                w.WriteAttributeString("thresholdUc", System.Xml.XmlConvert.ToString(this.thresholdUc));
            }

            //Write the intrinsic attribute thresholdUnc
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDUNC) != 0)) 
            {
                w.WriteAttributeString("thresholdUnc", System.Xml.XmlConvert.ToString(this.thresholdUnc));
            }

            //Write the intrinsic attribute thresholdUnr
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_THRESHOLDUNR) != 0)) 
            {
                w.WriteAttributeString("thresholdUnr", System.Xml.XmlConvert.ToString(this.thresholdUnr));
            }

            //Write the intrinsic attribute value
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_VALUE) != 0)) 
            {
                w.WriteAttributeString("value", System.Xml.XmlConvert.ToString(this.value));
            }

            //write XtraProperties added to the MO.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion



        #region Serialization Methods

        /// <summary>
        /// LoadFromXml method deserializes the xml contents.
        /// <param name="r">The XML reader used to read the XML contents inside the current node.</param>
        /// <param name="handle">The base handle for creating new Managed Objects.</param>
        /// </summary>
       public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // save empty element info
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while ((r.MoveToNextAttribute()))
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
                        
                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "is_analog":
                            this.is_analog = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "rn":
                            this.rn = r.Value;
                            break;
                        
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        
                        case "sensorType":
                            this.sensorType = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "state":
                            this.state = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "thresholdLc":
                            this.thresholdLc = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "thresholdLnc":
                            this.thresholdLnc = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "thresholdLnr":
                            this.thresholdLnr = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "thresholdUc":
                            this.thresholdUc = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "thresholdUnc":
                            this.thresholdUnc = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "thresholdUnr":
                            this.thresholdUnr = System.Xml.XmlConvert.ToSingle(r.Value);
                            break;
                        
                        case "value":
                            this.value = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // if empty element, return
            if (empty) return;

            // loop till end element reached and load all child nodes
            while (r.Read())
            {
                // if end element, return
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase childObj = ClassFactory.CreateObject(r.Name);
                    child.Add(childObj);
                    childObj.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Access Privileges
        /// <summary>
        /// Access Privilages for this class.
        /// </summary>
        public static string[] AccessPrivilege =  {
                                                "read-only"
                                            };
        #endregion
        #region Property Meta data
        /// <summary>
        /// Property meta data for dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, 
        UcsPropertyMeta.AccessType.ReadWrite, 0x0u, FLD_MASK0_STATE, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for id
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, 
        UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for is_analog
        /// </summary>
        public static readonly UcsPropertyMeta Is_analogMeta = new UcsPropertyMeta("Is_analog", "is_analog", typeof(UInt16), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for rn
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, 
        UcsPropertyMeta.AccessType.ReadWrite, 0x0u, FLD_MASK0_STATE, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for sacl
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, 
        UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for sensorType
        /// </summary>
        public static readonly UcsPropertyMeta SensorTypeMeta = new UcsPropertyMeta("SensorType", "sensorType", typeof(UInt16), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for state
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(UInt16), _VersionMeta.Version211a, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for status
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, 
        UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdLc
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdLcMeta = new UcsPropertyMeta("ThresholdLc", "thresholdLc", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdLnc
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdLncMeta = new UcsPropertyMeta("ThresholdLnc", "thresholdLnc", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdLnr
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdLnrMeta = new UcsPropertyMeta("ThresholdLnr", "thresholdLnr", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdUc
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdUcMeta = new UcsPropertyMeta("ThresholdUc", "thresholdUc", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdUnc
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdUncMeta = new UcsPropertyMeta("ThresholdUnc", "thresholdUnc", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for thresholdUnr
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdUnrMeta = new UcsPropertyMeta("ThresholdUnr", "thresholdUnr", typeof(float), _VersionMeta.Version311e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Property meta data for value
        /// </summary>
        public static readonly UcsPropertyMeta ValueMeta = new UcsPropertyMeta("Value", "value", typeof(UInt16), _VersionMeta.Version101e, 
        UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295" }
        );

        #endregion

        #region Meta information for class ApeReading

        /// <summary>
        /// This class contains the meta information required for the managed object to
        /// perform the required  operations like resync, config, xml serialization etc.
        /// In addition to these, this also contains metainforamation for all the fields of the managed object
        /// </summary>

        public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeReading", "apeReading", @"reading-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, Is_analogMeta, RnMeta, SaclMeta, SensorTypeMeta, StateMeta, StatusMeta, ThresholdLcMeta, ThresholdLncMeta, ThresholdLnrMeta, ThresholdUcMeta, ThresholdUncMeta, ThresholdUnrMeta, ValueMeta });

        #endregion
    }//end class
}//end namespace
