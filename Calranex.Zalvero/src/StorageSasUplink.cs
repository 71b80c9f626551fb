namespace Calranex.Zalvero {
    /// <summary>
    /// <p>Represents the properties of the uplink on a single or dual expander server.</p>
    /// <p>This class is children of &lt;see cref="StorageSasExpander"/&gt; class.</p><br/>
    /// </summary>
    public class StorageSasUplink : ZalveroManagedObject {
        /// <summary>
        /// Twelve speed fields, six uplinks for each of the two server sides. All are raw strings
        /// as reported, with no parsing or unit conversion.
        /// </summary>
        private string childAction;
        private string server1Uplink1Speed;
        private string server1Uplink2Speed;
        private string server1Uplink3Speed;
        private string server1Uplink4Speed;
        private string server1Uplink5Speed;
        private string server1Uplink6Speed;
        private string server2Uplink1Speed;
        private string server2Uplink2Speed;
        private string server2Uplink3Speed;
        private string server2Uplink4Speed;
        private string server2Uplink5Speed;
        private string server2Uplink6Speed;
        /// <summary>
        /// Same four-bit mask as the other classes: MarkDirty sets binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfU;
        /// <summary>
        /// This class has no metadata of its own. Meta stays null, and only ModularMeta carries a
        /// value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = null;
        /// <summary>
        /// Initialised inline from StorageSasUplinkModular when this type first initialises. There
        /// is no static constructor and no property metas.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = StorageSasUplinkModular.Meta;
        /// <summary>
        /// <p>A collection of all roles that are allowed to access this type of Managed Object (MO).</p>
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};
        #region Properties
        /// <summary>
        /// <p>Access to child action. It controls the way MO is written to XML. When MO is written to XML through XML API, this property is not set. </p>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 1 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink1Speed {
            get {
                return this.server1Uplink1Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 2 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink2Speed {
            get {
                return this.server1Uplink2Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 3 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink3Speed {
            get {
                return this.server1Uplink3Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 4 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink4Speed {
            get {
                return this.server1Uplink4Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 5 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink5Speed {
            get {
                return this.server1Uplink5Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 6 in SAS expander 1. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server1Uplink6Speed {
            get {
                return this.server1Uplink6Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 1 in SAS expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink1Speed {
            get {
                return this.server2Uplink1Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 2 in SAS expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink2Speed {
            get {
                return this.server2Uplink2Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 3 in SAS expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink3Speed {
            get {
                return this.server2Uplink3Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 4 in SAS expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink4Speed {
            get {
                return this.server2Uplink4Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 5 in SAS expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink5Speed {
            get {
                return this.server2Uplink5Speed;
            }
        }
        /// <summary>
        /// <p>The speed of the Uplink 6 in SAS Expander 2. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Server2Uplink6Speed {
            get {
                return this.server2Uplink6Speed;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// <p>Default Constructor for the class. Should not be normally used.</p>
        /// </summary>
        public StorageSasUplink() {
        }
        /// <summary>
        /// Overwrites the mask with all four bits, so a following Dirty-mode write emits the
        /// element.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = StorageSasUplink.FLD_MASK0;
        }
        /// <summary>
        /// <p>Method to add child MO to the given MO. T</p>
        /// </summary>
        /// <param name="mo">Child MO to be added</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // Appends without checking for duplicates or null. Children are emitted by
            // childWriteXml in insertion order.
            this.child.Add(mo);
        }
        public override void WriteXml(global::System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option) {
            this.WriteXml(w, "storageSasUplink", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing. With Dirty and a dirty object, the element
        /// has no attributes, since each one is guarded by All.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // This class does not write Status or any extra property in Dirty mode. Unknown
            // attributes read earlier are never written out.
            w.WriteStartElement(localName);
            // Trying to write ChildAction. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // A null field becomes an empty attribute value, so attribute names appear even
                // before any load.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Trying to write Dn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Trying to write Rn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Trying to write Server1Uplink1Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // The twelve speeds are written in server and uplink order, 1-1 through 2-6. The
                // order matters only for anyone comparing output text.
                w.WriteAttributeString("server1Uplink1Speed", this.server1Uplink1Speed);
            }
            // Trying to write Server1Uplink2Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server1Uplink2Speed", this.server1Uplink2Speed);
            }
            // Trying to write Server1Uplink3Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server1Uplink3Speed", this.server1Uplink3Speed);
            }
            // Trying to write Server1Uplink4Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server1Uplink4Speed", this.server1Uplink4Speed);
            }
            // Trying to write Server1Uplink5Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server1Uplink5Speed", this.server1Uplink5Speed);
            }
            // Trying to write Server1Uplink6Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server1Uplink6Speed", this.server1Uplink6Speed);
            }
            // Trying to write Server2Uplink1Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink1Speed", this.server2Uplink1Speed);
            }
            // Trying to write Server2Uplink2Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink2Speed", this.server2Uplink2Speed);
            }
            // Trying to write Server2Uplink3Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink3Speed", this.server2Uplink3Speed);
            }
            // Trying to write Server2Uplink4Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink4Speed", this.server2Uplink4Speed);
            }
            // Trying to write Server2Uplink5Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink5Speed", this.server2Uplink5Speed);
            }
            // Trying to write Server2Uplink6Speed. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("server2Uplink6Speed", this.server2Uplink6Speed);
            }
            // Trying to write Status. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes, because XmlWriter allows no attributes
            // once element content has begun.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Consumes the element and its subtree, leaving the reader on this element's end tag, or
        /// on the element itself when it is self-closing.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle) {
            // Must be captured before moving to the attributes, where IsEmptyElement reads false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Every case here is a plain string copy, so none of them throws. Unknown names go to
            // xtraProperty with the first letter upper-cased, e.g. "foo" becomes "Foo".
            while (r.MoveToNextAttribute()) {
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
                        case "server1Uplink1Speed":
                            this.server1Uplink1Speed = r.Value;
                            break;
                        case "server1Uplink2Speed":
                            this.server1Uplink2Speed = r.Value;
                            break;
                        case "server1Uplink3Speed":
                            this.server1Uplink3Speed = r.Value;
                            break;
                        case "server1Uplink4Speed":
                            this.server1Uplink4Speed = r.Value;
                            break;
                        case "server1Uplink5Speed":
                            this.server1Uplink5Speed = r.Value;
                            break;
                        case "server1Uplink6Speed":
                            this.server1Uplink6Speed = r.Value;
                            break;
                        case "server2Uplink1Speed":
                            this.server2Uplink1Speed = r.Value;
                            break;
                        case "server2Uplink2Speed":
                            this.server2Uplink2Speed = r.Value;
                            break;
                        case "server2Uplink3Speed":
                            this.server2Uplink3Speed = r.Value;
                            break;
                        case "server2Uplink4Speed":
                            this.server2Uplink4Speed = r.Value;
                            break;
                        case "server2Uplink5Speed":
                            this.server2Uplink5Speed = r.Value;
                            break;
                        case "server2Uplink6Speed":
                            this.server2Uplink6Speed = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (global::System.Exception) {
                    // Reached only if the assignment or the xtraProperty.Add inside the try
                    // throws; it retries the same Add.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has nothing to read, and reading further would swallow the
            // following siblings.
            if (empty) {
                return;
            }
            // Children consume their own end tags, so the first EndElement here closes this
            // element. Text nodes are ignored.
            while (r.Read()) {
                // If reached at end of the Element.
                if (r.NodeType == global::System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == global::System.Xml.XmlNodeType.Element) {
                    // A null handle falls back to the legacy model type. A non-null handle of any
                    // type other than ZalveroHandle fails the cast.
                    Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((Calranex.Zalvero.ZalveroHandle)handle).ModelType : ModelType.ZalveroLegacy);
                    // The child is added before loading, so a failure partway leaves a partly
                    // loaded child in the list.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Fixed rn, so there is at most one uplink object under a parent.
        /// </summary>
        public static string MakeRn() {
            return "uplink";
        }
        #endregion
    }
}
