/*
 * Models an entry identified by a single id and converts it to and from an XML element named
 * fabricCablingSw. The constants and IdMeta list the id values A, B and NONE. Id, Name and
 * ChildAction have setters that flag bits in dirtyMask0 for Dirty output. Locale, sacl, transport
 * and type are read-only: LoadFromXml is the only thing that sets them, and they are written only
 * in All output. LoadFromXml copies attributes into fields without touching the dirty bits, keeps
 * unknown ones as extra properties, and builds child objects through ClassFactory. The static
 * constructor prepares metadata that names FabricBreakout and uses the id alone as the rn.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class FabricCablingSw : FenvezoManagedObject
    {
        
        /// <summary>
        /// These three match the values listed in IdMeta; the Id setter accepts any string.
        /// </summary>
        public const string ID_A = "A";
        
        public const string ID_B = "B";
        
        public const string ID_NONE = "NONE";
        
        /// <summary>
        /// Each metadata field is assigned once in the static constructor and collected into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta LocaleMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TransportMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// childAction, id and name change through setters that also set a dirty bit; the other
        /// four fields are assigned only by LoadFromXml.
        /// </summary>
        private string childAction;

        private string id;

        private string locale;

        private string name;

        private string sacl;

        private string transport;

        private string type;
        
        /// <summary>
        /// Class bits start at 16, above the shared ones: 1 dn, 2 rn, 4 status, 8 extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        private const uint FLD_MASK0_ID = 32U;
        
        private const uint FLD_MASK0_NAME = 64U;
        
        /// <summary>
        /// 1+2+4+8+16+32+64 = 127, every bit a Dirty write can test.
        /// </summary>
        private const uint FLD_MASK0 = 127U;
        
        public static string[] AccessPrivilege;
        
        public override void MarkDirty()
        {
            // Replaces the mask as a whole. A following Dirty write emits childAction, dn, id,
            // name, rn, status and the extra properties, but not locale, sacl, transport or type.
            this.dirtyMask0 = FabricCablingSw.FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FabricCablingSw.FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // OR keeps earlier bits. Starting from mask 0, setting Id and then Name gives
                // 32|64 = 96.
                this.dirtyMask0 = (this.dirtyMask0 | FabricCablingSw.FLD_MASK0_ID);
                this.id = value;
            }
        }
        
        /// <summary>
        /// No setter and no dirty bit; WriteXml emits it only under All.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.locale;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // The setter does not enforce NameMeta's pattern of up to 16 letters, digits, '-',
                // '.', ':' or '_'.
                this.dirtyMask0 = (this.dirtyMask0 | FabricCablingSw.FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Like Locale, Sacl and Type, this is read-only and is written only under All.
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }
        
        public string Type
        {
            get
            {
                return this.type;
            }
        }
        
        /// <summary>
        /// Children added here are written by childWriteXml after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixed element name, the same as the XML name recorded in Meta.
            this.WriteXml(w, "fabricCablingSw", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, so its children are skipped too.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // For any option but Dirty every guarded attribute is written; under Dirty only those
            // whose bit is set. For example, mask 32 writes just id.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricCablingSw.FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricCablingSw.FLD_MASK0_ID))))
            {
                w.WriteAttributeString("id", this.id);
            }
            // locale, sacl, transport and type are written only for All; no dirty bit covers them,
            // so Dirty output never includes them.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FabricCablingSw.FLD_MASK0_NAME))))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("type", this.type);
            }
            // A single bit, 8, covers all extra properties together.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 8u))))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Must follow every attribute, since XmlWriter refuses attributes after element
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false on an
            // attribute node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are matched by exact, case-sensitive name. Assignment bypasses
                    // the setters, so loading sets none of this class's dirty bits.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        // Unrecognized attributes survive as extra properties and are written back
                        // by WriteXml.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored as an extra
                    // property instead of ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag to read.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag met here is this element's own, provided each child reads
                // through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the class from the element name; the child is added
                    // before it loads its own attributes and descendants.
                    UcsBase childRef = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childRef);
                    childRef.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string id)
        {
            // Uses id as it is: "A" gives "A", and a null id gives an empty string, as
            // string.Format does for a null argument. Values outside A, B and NONE are not
            // rejected.
            return string.Format("{0}", id);
        }
        
        /// <summary>
        /// Runs once before the class is first used, setting all metadata and AccessPrivilege.
        /// </summary>
        static FabricCablingSw()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        "A",
                        "B",
                        "NONE"}, new string[] {
                        "0-4294967295"});
            // Locale, transport and type are ReadOnly; their patterns allow a comma-separated list
            // of the listed words, such as "server,chassis".
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // The first string array names FabricBreakout. The rn pattern [Id] agrees with MakeRn,
            // which uses the id alone.
            Meta = new UcsMoMeta("FabricCablingSw", "fabricCablingSw", "[Id]", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FabricBreakout"}, new string[] {
                        "admin",
                        "ext-lan-config",
                        "ext-lan-policy",
                        "ext-san-config",
                        "ext-san-policy"}, new UcsPropertyMeta[] {
                        FabricCablingSw.DnMeta,
                        FabricCablingSw.IdMeta,
                        FabricCablingSw.LocaleMeta,
                        FabricCablingSw.NameMeta,
                        FabricCablingSw.RnMeta,
                        FabricCablingSw.SaclMeta,
                        FabricCablingSw.StatusMeta,
                        FabricCablingSw.TransportMeta,
                        FabricCablingSw.TypeMeta});
            FabricCablingSw.AccessPrivilege = new string[] {
                    "admin",
                    "ext-lan-config",
                    "ext-lan-policy",
                    "ext-san-config",
                    "ext-san-policy"};
        }
    }
}
