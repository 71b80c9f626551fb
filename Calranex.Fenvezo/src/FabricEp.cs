/*
 * Models one managed object, reading it from XML and writing it back, whose rn is built by MakeRn
 * as "fabric". LoadFromXml fills the fields from attributes, keeps unknown attributes in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits the same data. In
 * Dirty mode the bits of dirtyMask0 decide which attributes are written.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;

    public class FabricEp : FenvezoManagedObject {
        
        /// <summary>
        /// Bit 4 of dirtyMask0 marks childAction. WriteXml tests bits 0 to 3 for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = (uint) 1u << 4;
        /// <summary>
        /// All five tracked bits, 0x1F. Sacl has no bit, so it is never written in Dirty mode.
        /// </summary>
        private new const uint FLD_MASK0 = (uint) 1u << 0
            |(uint) 1u << 1
            |(uint) 1u << 2
            |(uint) 1u << 3
            |(uint) 1u << 4
        ;
        

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RW, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RW, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RW, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });


        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Class metadata with XML name fabricEp, rn fabric, read access and the admin privilege.
        /// The property array ties in the four metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEp", "fabricEp", "fabric", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {"DcxUniverse", "EtherPortChanIdUniverse", "FabricCabling", "FabricDceSrv", "FabricEpMgr", "FabricEthEstcCloud", "FabricFcEstcCloud", "FabricLanAccessMgr", "FabricLanCloud", "FabricLanMonCloud", "FabricSanCloud", "FabricSanMonCloud", "FabricZoneIdUniverse"}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, });

        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Sets every tracked bit, so a following Dirty write emits every attribute except sacl.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #region Property Methods

        string childAction;
        /// <summary>
        /// Setting this marks bit 4, so a Dirty write includes childAction. LoadFromXml assigns the
        /// field directly and sets no bit.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= (uint)1u << 4; childAction = value; } }



        string sacl;
        /// <summary>
        /// Read-only here: filled only by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        public string Sacl { get { return sacl; } }


        #endregion
        #region MO methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
            WriteXml(w, "fabricEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
            // When IsDirty is false, Dirty mode writes nothing, not even the element or its
            // children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            // Each attribute is written in every mode except Dirty, where its bit must also be
            // set. For example, with dirtyMask0 at 0x10 after a ChildAction set, only childAction
            // is written before the children.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0) {
                // Extra names were stored with an upper-case first letter by LoadFromXml and are
                // lower-cased back here.
                foreach(string xtraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving onto attributes, because IsEmptyElement is reported only while on
            // the element node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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

                    default:
                        // Unknown attributes are kept, with the first letter upper-cased, so
                        // WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read.
            if(empty){ return ; }
            while(r.Read()) {
                // The first EndElement met ends the loop, so each child's LoadFromXml must read
                // through its own end tag.
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                if(r.NodeType == XmlNodeType.Element) {
                    // The element name picks the class to create. Each child is loaded with this
                    // object's handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }

        }

        #endregion
        #region Rn Names
        /// <summary>
        /// A fixed rn, matching the one in Meta. It takes no naming properties.
        /// </summary>
        public static string MakeRn() {
            string Rn = "fabric";
            return Rn;
        }

        #endregion
        #region Constructors

        public FabricEp() {
        }

        #endregion
    }
}
