/*
 * Models an event record as a managed object that is read from and written to XML, and tracks
 * which settable fields have changed. Each setter ORs a bit into the inherited dirtyMask0 before
 * it stores its value. LoadFromXml assigns fields directly, bypassing the setters. WriteXml checks
 * those bits in Dirty mode, writes every attribute, including the read-only ones, in Normal mode,
 * and writes only the settable ones in any other mode. Child elements are created through
 * ClassFactory when loading and written back through childWriteXml.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    public partial class EventRecord : FenvezoManagedObject
    {
        /// <summary>
        /// WriteXml tests bits 1, 2, 4 and 8 of dirtyMask0 directly for dn, rn, status and the
        /// extra properties, so this class's own flags start at 16 and end at 2048.
        /// </summary>
        private const uint FLD_MASK0_AFFECTED = 16u;
        private const uint FLD_MASK0_CAUSE = 32u;
        private const uint FLD_MASK0_CHILDACTION = 64u;
        private const uint FLD_MASK0_CODE = 128u;
        private const uint FLD_MASK0_ID = 256u;
        private const uint FLD_MASK0_IND = 512u;
        private const uint FLD_MASK0_TXID = 1024u;
        private const uint FLD_MASK0_USER = 2048u;
        /// <summary>
        /// 4095 is the twelve low bits, covering the four shared flags plus the eight above;
        /// MarkDirty assigns the same value.
        /// </summary>
        private const uint FLD_MASK0 = 4095u;
        private string affected;
        private string cause;
        private string changeSet;
        private string childAction;
        private string code;
        private string created;
        private string descr;
        private uint id;
        private string ind;
        private string sacl;
        private string sessionId;
        private string severity;
        private string trig;
        private ulong txId;
        private string user;
        /// <summary>
        /// Like every setter here, it sets its flag before assigning, so even assigning an
        /// unchanged value marks the attribute for the next Dirty write.
        /// </summary>
        public string Affected
        {
            get
            {
                return this.affected;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_AFFECTED;
                this.affected = value;
            }
        }
        public string Cause
        {
            get
            {
                return this.cause;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CAUSE;
                this.cause = value;
            }
        }
        /// <summary>
        /// ChangeSet, Created, Descr, Sacl, SessionId, Severity and Trig have no setter and no
        /// dirty flag; only LoadFromXml fills them, and WriteXml writes them only in Normal mode.
        /// </summary>
        public string ChangeSet
        {
            get
            {
                return this.changeSet;
            }
        }
        /// <summary>
        /// Settable only from derived types or this assembly, yet it has its own flag and is
        /// written like the public settable fields.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CODE;
                this.code = value;
            }
        }
        public string Created
        {
            get
            {
                return this.created;
            }
        }
        public string Descr
        {
            get
            {
                return this.descr;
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
        public string Ind
        {
            get
            {
                return this.ind;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_IND;
                this.ind = value;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public string SessionId
        {
            get
            {
                return this.sessionId;
            }
        }
        public string Severity
        {
            get
            {
                return this.severity;
            }
        }
        public string Trig
        {
            get
            {
                return this.trig;
            }
        }
        public ulong TxId
        {
            get
            {
                return this.txId;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TXID;
                this.txId = value;
            }
        }
        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }
        public EventRecord()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, so only such objects can
        /// be added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Sets every bit that WriteXml tests, including dn, rn, status and the extra properties,
        /// so each per-attribute test below passes on a Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 4095u;
        }
        /// <summary>
        /// Uses "eventRecord" as the element name; the overload below accepts a caller-chosen name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "eventRecord", option);
        }
        /// <summary>
        /// Attributes are written in alphabetical order of their XML names, with the inherited dn,
        /// rn and status placed within that order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When IsDirty reports no change, a Dirty write emits nothing for this record, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each test means: write unless in Dirty mode with this bit clear. Example: after
            // setting Code and Id the mask holds 128 | 256 = 384, so a Dirty write emits only code
            // and id here, followed by the child output.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AFFECTED) != 0u)
            {
                w.WriteAttributeString("affected", this.affected);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CAUSE) != 0u)
            {
                w.WriteAttributeString("cause", this.cause);
            }
            // Read-only fields are checked against Normal rather than against Dirty, so every
            // option other than Normal drops them.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("changeSet", this.changeSet);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CODE) != 0u)
            {
                w.WriteAttributeString("code", this.code);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("created", this.created);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0u)
            {
                // Numbers go through XmlConvert, so the text does not depend on culture and
                // matches the parsing in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_IND) != 0u)
            {
                w.WriteAttributeString("ind", this.ind);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sessionId", this.sessionId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("severity", this.severity);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("trig", this.trig);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TXID) != 0u)
            {
                w.WriteAttributeString("txId", XmlConvert.ToString(this.txId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_USER) != 0u)
            {
                w.WriteAttributeString("user", this.user);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u)
            {
                // LoadFromXml stored these keys with an upper-case first letter; lowering it here
                // turns a key stored as "Extra" back into the attribute name "extra".
                foreach (string current in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(current), this.xtraProperty[current]);
                }
            }
            // Children are written after all attributes, because attributes must come before any
            // content of the element. The option is passed on so children apply the same filter.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading adds no dirty
        /// flags of its own.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // When this loop ends the reader is still on the last attribute; the Read calls below
            // move on into the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "affected":
                            this.affected = r.Value;
                            continue;
                        case "cause":
                            this.cause = r.Value;
                            continue;
                        case "changeSet":
                            this.changeSet = r.Value;
                            continue;
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "code":
                            this.code = r.Value;
                            continue;
                        case "created":
                            this.created = r.Value;
                            continue;
                        case "descr":
                            this.descr = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        // XmlConvert throws when the text is not a valid uint or is out of range.
                        // The catch below then keeps the raw text as an extra property, and id
                        // keeps its previous value.
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "ind":
                            this.ind = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "sessionId":
                            this.sessionId = r.Value;
                            continue;
                        case "severity":
                            this.severity = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "trig":
                            this.trig = r.Value;
                            continue;
                        case "txId":
                            this.txId = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "user":
                            this.user = r.Value;
                            continue;
                    }
                    // An attribute name with no matching case ends up here, keyed by the name with
                    // its first letter upper-cased.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // A failed id or txId parse reaches here, storing the raw text under Id or
                    // TxId instead of the numeric field.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Only element and end-element nodes are acted on; text, comments and whitespace are
            // passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's own LoadFromXml consumes its subtree up to and including its
                    // end tag, so the first EndElement reached here is this record's own.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete type. The child is added to the list
                    // before it loads and receives the same handle as this record.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Returns the id in decimal digits, so 42 gives "42"; the "{0}" format adds nothing to the
        /// already formatted string.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("{0}", id.ToString());
        }
    }
}
