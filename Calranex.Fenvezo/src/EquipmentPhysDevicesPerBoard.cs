/*
 * Holds one phys-dev-per-board managed object, moving its five numOf fields, sacl and childAction
 * between XML attributes and typed fields. Each numOf setter and ChildAction ORs its own bit into
 * the inherited dirtyMask0, and WriteXml in Dirty mode writes only the attributes whose bits are
 * set; MarkDirty sets all bits at once. LoadFromXml fills fields from attributes without recording
 * changes, then creates and loads child objects by element name with the same handle. Static metas
 * describe each attribute, and MakeRn returns the fixed rn that Meta also carries.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is EquipmentPhysDevicesPerBoard class.
    /// </summary>
    public class EquipmentPhysDevicesPerBoard : FenvezoManagedObject
    {
        /// <summary>
        /// Property numOfCpu.
        ///     Get method of NumOfCpu property.
        ///     Set method of NumOfCpu property.
        /// </summary>
        public byte NumOfCpu { get { return numOfCpu; } set { dirtyMask0 |= FLD_MASK0_NUMOFCPU; numOfCpu = value; } }

        /// <summary>
        /// Property numOfDimm.
        ///     Get method of NumOfDimm property.
        ///     Set method of NumOfDimm property.
        /// </summary>
        public ushort NumOfDimm { get { return numOfDimm; } set { dirtyMask0 |= FLD_MASK0_NUMOFDIMM; numOfDimm = value; } }

        /// <summary>
        /// Property numOfLocalDisk.
        ///     Get method of NumOfLocalDisk property.
        ///     Set method of NumOfLocalDisk property.
        /// </summary>
        public byte NumOfLocalDisk { get { return numOfLocalDisk; } set { dirtyMask0 |= FLD_MASK0_NUMOFLOCALDISK; numOfLocalDisk = value; } }

        /// <summary>
        /// Property numOfStorageController.
        ///     Get method of NumOfStorageController property.
        ///     Set method of NumOfStorageController property.
        /// </summary>
        public byte NumOfStorageController { get { return numOfStorageController; } set { dirtyMask0 |= FLD_MASK0_NUMOFSTORAGECONTROLLER; numOfStorageController = value; } }

        /// <summary>
        /// Property numOfadaptor.
        ///     Get method of NumOfadaptor property.
        ///     Set method of NumOfadaptor property.
        /// </summary>
        public byte NumOfadaptor { get { return numOfadaptor; } set { dirtyMask0 |= FLD_MASK0_NUMOFADAPTOR; numOfadaptor = value; } }

        /// <summary>
        /// Property sacl.
        ///     Get method of Sacl property.
        /// </summary>
        public string Sacl { get { return sacl; } } 

        /// <summary>
        /// Property childAction.
        ///     Get method of ChildAction property.
        ///     Set method of ChildAction property.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        /// <summary>
        /// Every meta in this class carries Version222c except SaclMeta, which carries Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The numOf metas give the range string 0-4294967295, which is wider than a byte field can
        /// hold. Text above 255 makes XmlConvert.ToByte throw in LoadFromXml, and the value is then
        /// kept as an extra property.
        /// </summary>
        public static readonly UcsPropertyMeta NumOfCpuMeta = new UcsPropertyMeta("NumOfCpu", "numOfCpu", typeof(byte), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// NumOfDimm is the only ushort count, so it holds 0 to 65535 and is parsed with
        /// XmlConvert.ToUInt16.
        /// </summary>
        public static readonly UcsPropertyMeta NumOfDimmMeta = new UcsPropertyMeta("NumOfDimm", "numOfDimm", typeof(ushort), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NumOfLocalDiskMeta = new UcsPropertyMeta("NumOfLocalDisk", "numOfLocalDisk", typeof(byte), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NumOfStorageControllerMeta = new UcsPropertyMeta("NumOfStorageController", "numOfStorageController", typeof(byte), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NumOfadaptorMeta = new UcsPropertyMeta("NumOfadaptor", "numOfadaptor", typeof(byte), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes up to five of none, del, mod, addchild and cascade joined by commas,
        /// for example mod,addchild.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status permits up to four comma-separated words from removed, created, modified and
        /// deleted; the field itself is inherited.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
  
        /// <summary>
        /// Meta ties the element name equipmentPhysDevicesPerBoard to the rn phys-dev-per-board and
        /// lists nine property metas, including the inherited Dn, Rn and Status but not
        /// ChildAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPhysDevicesPerBoard", "equipmentPhysDevicesPerBoard", "phys-dev-per-board", _VersionMeta.Version222c, UcsMoMeta.AccessType.NamingType, new string[] {}, new string[] {""} , new UcsPropertyMeta[] { DnMeta, NumOfCpuMeta, NumOfDimmMeta, NumOfLocalDiskMeta, NumOfStorageControllerMeta, NumOfadaptorMeta, RnMeta, SaclMeta, StatusMeta }); 
        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// The local bits run from 0x10 to 0x200, one per writable field, and each must stay
        /// distinct from the others and from the inherited FLD_MASK0_DN, RN, STATUS and
        /// XTRAPROPERTY bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_NUMOFCPU = 0x20u;
        private const uint FLD_MASK0_NUMOFDIMM = 0x40u;
        private const uint FLD_MASK0_NUMOFLOCALDISK = 0x80u;
        private const uint FLD_MASK0_NUMOFSTORAGECONTROLLER = 0x100u;
        private const uint FLD_MASK0_NUMOFADAPTOR = 0x200u;
        /// <summary>
        /// The six local bits together give 0x3F0, which is ORed with the four inherited bits; sacl
        /// has no bit because it is read-only.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_CHILDACTION | FLD_MASK0_NUMOFCPU | FLD_MASK0_NUMOFDIMM | FLD_MASK0_NUMOFLOCALDISK | FLD_MASK0_NUMOFSTORAGECONTROLLER | FLD_MASK0_NUMOFADAPTOR | 0;

        /// <summary>
        /// Mark Object Dirty 
        /// </summary>
        public override void MarkDirty() 
        {
            // This assigns the full mask rather than ORing, so a following Dirty write emits every
            // writable attribute, together with dn, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Apart from sacl, every field here has a setter that records its change; sacl changes
        /// only through LoadFromXml.
        /// </summary>
        string childAction;
        byte numOfCpu;
        ushort numOfDimm;
        byte numOfLocalDisk;
        byte numOfStorageController;
        byte numOfadaptor;
        string sacl;
        /// <summary>
        /// Add child object of type ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase, and in that case
            // nothing is added.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Write Xml representation of this Mo using the specified XmlWriter and write option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name that Meta also records.
            WriteXml(w, "equipmentPhysDevicesPerBoard", option);
        }

        /// <summary>
        /// Write Xml representation of this Mo using the specified XmlWriter, Name of the tag and write option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, when IsDirty() reports false, the object writes nothing, not even an
            // empty element.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes that have a bit are written under any option other than Dirty, and under
            // Dirty only when their bit is set. For example, after NumOfDimm = 16 alone, bit 0x40
            // is set and numOfDimm="16" is the only count written.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NUMOFCPU) != 0))
            {
                w.WriteAttributeString("numOfCpu", XmlConvert.ToString(numOfCpu));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NUMOFDIMM) != 0))
            {
                w.WriteAttributeString("numOfDimm", XmlConvert.ToString(numOfDimm));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NUMOFLOCALDISK) != 0))
            {
                w.WriteAttributeString("numOfLocalDisk", XmlConvert.ToString(numOfLocalDisk));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NUMOFSTORAGECONTROLLER) != 0))
            {
                w.WriteAttributeString("numOfStorageController", XmlConvert.ToString(numOfStorageController));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NUMOFADAPTOR) != 0))
            {
                w.WriteAttributeString("numOfadaptor", XmlConvert.ToString(numOfadaptor));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            // sacl has no dirty bit, so it appears only under WriteXmlOption.All.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Extra properties are written back through CoreUtils.FirstCharLower, the counterpart
            // of the FirstCharUpper call used when they were stored.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }

            // Children follow every attribute, because XmlWriter does not accept attributes after
            // child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load ManagedObject representation from the specified XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement reports false on an
            // attribute node; without it a self-closing element would read on into its siblings.
            bool mtIsEmptyElement = r.IsEmptyElement;
            SetHandle(handle);

            // Attribute values go straight into the fields without touching dirtyMask0, so a
            // freshly loaded object records no changes for them.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                          case "childAction": 
                            childAction = r.Value;
                            break;

                          case "dn": 
                            dn = r.Value;
                            break;

                          case "numOfCpu": 
                            // Text such as "256" makes XmlConvert.ToByte throw an
                            // OverflowException; the catch keeps it as the extra property
                            // NumOfCpu, and numOfCpu keeps its earlier value.
                            numOfCpu = XmlConvert.ToByte(r.Value);
                            break;

                          case "numOfDimm": 
                            // XmlConvert.ToUInt16 accepts whole numbers up to 65535, so a value
                            // such as "300" that no byte field could take loads here.
                            numOfDimm = XmlConvert.ToUInt16(r.Value);
                            break;

                          case "numOfLocalDisk": 
                            numOfLocalDisk = XmlConvert.ToByte(r.Value);
                            break;

                          case "numOfStorageController": 
                            numOfStorageController = XmlConvert.ToByte(r.Value);
                            break;

                          case "numOfadaptor": 
                            numOfadaptor = XmlConvert.ToByte(r.Value);
                            break;

                          case "rn": 
                            rn = r.Value;
                            break;

                          case "sacl": 
                            sacl = r.Value;
                            break;

                          case "status": 
                            status = r.Value;
                            break;

                    // Unrecognised attribute names are kept with their first letter upper-cased,
                    // so WriteXml can write them out again.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A failed conversion is kept as text here instead of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);              
                }
            }

            // A self-closing element has neither children nor an end element.
            if (mtIsEmptyElement) return;
            // Loops until the end element of this object; node kinds other than Element and
            // EndElement are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                   // The element name selects the type of the child object, which is added to
                   // child and then reads its own subtree with the same handle. The next
                   // EndElement seen here is therefore this object's own.
                   UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                   child.Add(child_1);
                   child_1.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Create a string representation of the RN using current key properties and marker prefix and other naming props.
        /// </summary>
        public static string MakeRn()
        {
            // With no format arguments string.Format returns the text unchanged, so the rn is
            // always phys-dev-per-board, the value Meta also carries.
            string rn = string.Format("phys-dev-per-board");
            return rn;
        }
    }
}
