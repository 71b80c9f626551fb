/*
 * Represents a fixed-name container object in the managed-object tree and moves it to and from
 * XML. WriteXml emits the element with its attributes and then its children, and its Dirty mode
 * writes only the attributes whose bits are set in dirtyMask0. LoadFromXml fills the fields from
 * the attributes and then builds child objects through ClassFactory, recursing into each one. The
 * static constructor builds the property and class metadata once, before first use.
 */
namespace Calranex.Fenvezo {
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Runtime.CompilerServices;
    
    
    public class ExtpolClientCont : FenvezoManagedObject {
        /// <summary>
        /// Bit 16 marks childAction as changed; in WriteXml, bits 1, 2, 4 and 8 gate dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = ((UInt32)16u);
        /// <summary>
        /// 31 is 1+2+4+8+16, so this mask sets every bit that WriteXml checks.
        /// </summary>
        private const UInt32 FLD_MASK0 = ((UInt32)31u);
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta GenNumMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private UInt32 genNum;
        private string sacl;
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        /// <summary>
        /// Sets all five bits, so a later Dirty write emits childAction, dn, rn, status and every
        /// extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // Only this setter sets the childAction bit; LoadFromXml writes the field
                // directly, so loaded values do not count as changes.
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        /// <summary>
        /// GenNum and Sacl have no setters and are filled only by LoadFromXml.
        /// </summary>
        public UInt32 GenNum {
            get {
                return this.genNum;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            this.WriteXml(w, "extpolClientCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // In Dirty mode an object with no changes writes nothing, not even an empty element.
            if ((option == WriteXmlOption.Dirty)
                        && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Example: with Dirty and dirtyMask0 = 17 (16|1), only childAction and dn are written;
            // rn, status and the extras are skipped.
            if (((option != WriteXmlOption.Dirty)
                        || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty)
                        || (0 != (this.dirtyMask0 & 1)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // genNum and sacl are written only in Default mode, so other modes leave them out
            // whatever the dirty bits say.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("genNum", XmlConvert.ToString(this.genNum));
            }
            if (((option != WriteXmlOption.Dirty)
                        || (0 != (this.dirtyMask0 & 2)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty)
                        || (0 != (this.dirtyMask0 & 4)))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty)
                        || (0 != (this.dirtyMask0 & 8)))) {
                // Keys were stored with an uppercase first letter on load and are lowered here, so
                // an attribute name comes back out unchanged.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "genNum":
                            // If the value is not a valid UInt32, the catch below stores it as an
                            // extra property instead and genNum keeps its old value.
                            this.genNum = XmlConvert.ToUInt32(r.Value);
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
                            // Unknown attributes are kept under a capitalised key so WriteXml can
                            // round-trip them.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) {
                return;
            }
            // Each child element's own load reads up to its own end tag, as this method does, so
            // the first EndElement seen here closes this element.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name decides which class is built, and the new object is added
                    // to this object's children before its content is read.
                    var o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }
        
        static ExtpolClientCont() {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            GenNumMeta = new Calranex.Ucs.Core.UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // The pattern allows a comma-separated list of the names none, del, mod, addchild and
            // cascade, with at most five entries.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // "clients" is the fixed relative name, which MakeRn also returns; "ExtpolClient" and
            // "admin" are the allowed child class and the required privilege.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtpolClientCont", "extpolClientCont", "clients", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "ExtpolClient"}, new string[] {
                        "admin"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        GenNumMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
        }
        public static string MakeRn() {
            string dn = "clients";
            return dn;
        }
        
        public ExtpolClientCont() {
        }
    }
}
