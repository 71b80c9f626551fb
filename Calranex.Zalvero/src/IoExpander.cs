/*
 * Holds the model, presence, revision, serial and version strings of one object, read from XML and
 * written back as XML. LoadFromXml fills the fields from attributes, keeps unknown ones in
 * xtraProperty and builds nested children through ClassFactory. WriteXml emits the attributes only
 * under WriteXmlOption.All and then writes the children with the same option. The static metadata
 * is set by field initializers rather than a static constructor, and only ModularMeta and
 * AccessPrivilege get a non-null value.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class IoExpander : ZalveroManagedObject {
        
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// Known presence strings; LoadFromXml stores the presence attribute exactly as given,
        /// without checking it against these.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        
        public const string PRESENCE_EQUIPPED = "equipped";
        
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        
        public const string PRESENCE_MISMATCH = "mismatch";
        
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        
        public const string PRESENCE_MISSING = "missing";
        
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        
        public const string PRESENCE_UNKNOWN = "unknown";
        
        /// <summary>
        /// Stays null here, so code reading IoExpander.Meta gets null.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        
        /// <summary>
        /// Static field initializers run in textual order, so IoExpanderModular.Meta is read when
        /// this class is first initialized.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = IoExpanderModular.Meta;
        
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "user",
                "read-only"};
        
        private string childAction;
        
        private string model;
        
        private string presence;
        
        private string revision;
        
        private string serial;
        
        private string version;
        
        /// <summary>
        /// Overwrites the whole mask rather than OR-ing into it, so bits set earlier outside
        /// FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string Model {
            get {
                return this.model;
            }
        }
        
        public string Presence {
            get {
                return this.presence;
            }
        }
        
        public string Revision {
            get {
                return this.revision;
            }
        }
        
        public string Serial {
            get {
                return this.serial;
            }
        }
        
        public string Version {
            get {
                return this.version;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            this.child.Add(((UcsBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "ioExpander", option);
        }
        
        /// <summary>
        /// With Dirty and a clean object nothing is written; with Dirty and a dirty object the
        /// element is written bare, carrying only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("model", this.model);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("presence", this.presence);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("revision", this.revision);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("serial", this.serial);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("version", this.version);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured first because IsEmptyElement reports false once the reader has moved onto
            // an attribute.
            bool isEmpty = r.IsEmptyElement;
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
                        case "model":
                            this.model = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        // Every known attribute is a plain string copy, so unlike the uint id of
                        // HuuUpdateComponentStatus no parse can fail in these cases; unknown names
                        // are kept in xtraProperty.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading on would consume nodes that belong
            // to the parent.
            if ((isEmpty == true)) {
                return;
            }
            ModelType modelType;
            // The same handle is passed on to every child, so the whole subtree is built for one
            // model type.
            if ((handle == null)) {
                modelType = ModelType.NotSet;
            }
            else {
                modelType = ((ZalveroHandle)(handle)).ModelType;
            }
            // Non-element nodes are skipped; the first EndElement at this level closes this
            // element, provided each child's LoadFromXml leaves the reader on its own end tag, as
            // the loaders here do.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    UcsBase u = ClassFactory.CreateObject(r.Name, modelType);
                    this.child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// The rn is a constant that depends on no field of the object.
        /// </summary>
        public static string MakeRn() {
            return "io-expander";
        }
        
        public IoExpander() {
        }
    }
}
