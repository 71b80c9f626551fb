/*
 * Models a creatable slot-range qualifier whose relative name comes from a minimum and a maximum
 * id, as in "slot-from-1-to-8". Settable properties record each change in dirtyMask0, and WriteXml
 * uses that mask so that a DirtyOnly write sends only the attributes that changed. LoadFromXml
 * reads attributes into fields, keeps unknown or unparsable ones in xtraProperty, and recursively
 * loads nested elements through ClassFactory. Those extra properties are written back as
 * attributes, so values survive a load and a later write.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    #region ManagedClass
    public class ComputeSlotQual : FenvezoManagedObject
    {
        #region fenvezo factory

        //start: FENVEZO GA 1.0(2e) code gen
        #region metafoctory
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// MinId and MaxId are both naming properties limited to the range 1-8, and the Meta
        /// template builds the rn from them.
        /// </summary>
        public static readonly UcsPropertyMeta MaxIdMeta = new UcsPropertyMeta("MaxId", "maxId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-8" });
        
        public static readonly UcsPropertyMeta MinIdMeta = new UcsPropertyMeta("MinId", "minId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-8" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        #endregion
        #endregion fenvezo factory

        #region Managed Object Meta
        /// <summary>
        /// Unlike the task class, this object allows creation, and its privilege list "admin" and
        /// "pn-policy" matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeSlotQual", "computeSlotQual", "slot-from-[MinId]-to-[MaxId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWriteCreate, new string[] { "ComputeInstanceIdQual" } , new string[] { "admin", "pn-policy"}, new UcsPropertyMeta[] {DnMeta, MaxIdMeta, MinIdMeta, RnMeta, SaclMeta, StatusMeta }) ;
        #region privileges
        public static string[] AccessPrivilege = new string[] { "admin", "pn-policy"};
        #endregion privileges
        #endregion
        /// <summary>
        /// 0x7f sets the seven bits WriteXml tests. These are 0x01 dn, 0x02 rn, 0x04 status, 0x08
        /// extra properties, 0x10 childAction, 0x20 maxId and 0x40 minId. After this call a
        /// DirtyOnly write emits every one of those attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x7fu;
        }

        #region Fields
        private string childAction;
        private uint maxId;
        private uint minId;
        private string sacl;
        #endregion

        #region Property methods
        /// <summary>
        /// Each setter ORs in its own bit before storing the value. For example, setting MaxId = 4
        /// sets 0x20, so a later DirtyOnly write includes maxId="4".
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set {dirtyMask0 |= (uint)0x10u; childAction = value; } }

        public uint MaxId { get { return maxId; } set {dirtyMask0 |= (uint)0x20u; maxId = value; } }

        public uint MinId { get { return minId; } set {dirtyMask0 |= (uint)0x40u; minId = value; } }

        /// <summary>
        /// Sacl has no setter and no dirty bit. It is filled only by loading and written only when
        /// all properties are requested.
        /// </summary>
        public string Sacl 
        {get { return sacl;}}

        #endregion

        #region Constructor
        
        public ComputeSlotQual()
        {
        }

        #endregion

        #region String Api
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Xml Api
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"computeSlotQual",option);
        }
        public override void WriteXml(XmlWriter w,  string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // This test is true for every option other than DirtyOnly. Under DirtyOnly it is true
            // only when the attribute's bit is set.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x10u) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x20u) != 0))
            {
                w.WriteAttributeString("maxId", XmlConvert.ToString(maxId));
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x40u) != 0))
            {
                w.WriteAttributeString("minId", XmlConvert.ToString(minId));
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x02) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is excluded from DirtyOnly output altogether, even when MarkDirty has set every
            // bit.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x08) != 0))
            {
                // FirstCharLower reverses the capitalisation applied at load time, so an attribute
                // loaded as "foo" and stored as "Foo" is written back as "foo".
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;

            // Set handle for the managed object
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "maxId":
                            // If the conversion throws, for example on "9x", the catch stores the
                            // raw text under "MaxId" and maxId keeps its previous value.
                            // LoadFromXml writes the field directly and does not go through the
                            // setter, so no dirty bit is set.
                            maxId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "minId":
                            minId = XmlConvert.ToUInt32( r.Value );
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
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                }
            }

            // A self-closing element has nothing left to read, so the loader returns before the
            // child loop.
            if (isEmpty)
                return;

            // Loading child classes
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element becomes a factory-created object. It is appended to the
                    // child list and then loads itself from the same reader.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// For example, MakeRn(1, 8) gives "slot-from-1-to-8". Note that the parameter order
        /// (minId, maxId) is the same as the order in the template.
        /// </summary>
        public static string MakeRn(uint minId, uint maxId)
        {
            return (string.Format("slot-from-{0}-to-{1}", minId.ToString(), maxId.ToString()));
        }
        #endregion
    }
    #endregion
}
