/*
 * Describes the networkAdapterEthIf managed object and handles its XML form. The first part holds
 * static metadata: one descriptor per property, the object descriptor with its name pattern and
 * privileges, and a link to the modular variant's descriptor. The second part holds the object's
 * read-only state and writes it as attributes of one element, followed by its children. It also
 * reads that state back, creating a child object through ClassFactory for each nested element.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    ///<summary>
    ///Mo doc not defined in model.
    ///</summary>
    public partial class NetworkAdapterEthIf : ZalveroManagedObject {
        
        /// <summary>
        /// The new modifier hides the base class's member of the same name, as it does for Meta
        /// below.
        /// </summary>
        public readonly new static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite , 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
        public readonly static UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read , null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public readonly static UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public readonly static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite , 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
        public readonly static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[]  {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The rn pattern eth-[Id] matches what MakeRn builds, and the property list holds the five
        /// descriptors above in that order.
        /// </summary>
        public readonly new static UcsMoMeta Meta = new UcsMoMeta("NetworkAdapterEthIf", "networkAdapterEthIf", "eth-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin" , "read-only" , "user" } , new UcsPropertyMeta[] { DnMeta, IdMeta, MacMeta, RnMeta, StatusMeta }); 

        public readonly static UcsMoMeta ModularMeta = NetworkAdapterEthIfModular.Meta; 
    }
    
    public partial class NetworkAdapterEthIf : ZalveroManagedObject {
        /// <summary>
        /// 0xf is binary 1111, so MarkDirty turns on the four low bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        public uint Id {
            get { return id; }
        }
        
        public string Mac {
            get { return mac; }
        }
        private string childAction;
        private uint id;
        private string mac;
        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(global::Calranex.Ucs.Core.ManagedObject mo) {
            child.Add(((UcsBase)(mo)));
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "networkAdapterEthIf", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children. In any mode
            // other than All, the element is written with no attributes and only its children.
            if ((option == WriteXmlOption.Dirty) && !(this.IsDirty())) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // XmlConvert gives a culture-invariant number, the same form that ToUInt32 parses on
            // load.
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mac", mac);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            var empty =  r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            // ToUInt32 throws on text such as "-1" or "4294967296", which falls
                            // outside uint. The catch below then keeps the raw text in
                            // xtraProperty, and id keeps its earlier value.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mac":
                            mac = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are not lost but kept in
                            // xtraProperty, under a name passed through FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if(empty) return;
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Every nested element becomes a child object chosen by its element name. The
                // model type comes from the handle, or 0 when no handle was given, and the same
                // handle is passed down.
                var n = ClassFactory.CreateObject(r.Name, handle == null ? 0 :((ZalveroHandle)handle).ModelType);
                child.Add(n);
                n.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For id 3 this gives "eth-3".
        /// </summary>
        public static string MakeRn(uint id) {
            return string.Format("{0}-{1}", "eth", id.ToString());
        }
        
        ///<summary>
        ///List of AAA privileges used in the model.
        ///</summary>
        public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};
    }
}
