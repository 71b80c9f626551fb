/*
 * Holds the attributes of one XML element under the relative name "server-ref-" plus an ownership
 * value. LoadFromXml sets the fields from attributes, keeps unknown ones in xtraProperty and
 * builds nested children through ClassFactory. WriteXml reproduces the element, writing its
 * attributes only under the Normal option.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ComputeServerRef : ZalveroManagedObject
    {
        
        /// <summary>
        /// MarkDirty stores this mask; 0xf sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        
        /// <summary>
        /// Raw attribute strings, null until the matching attribute has been read; the public
        /// getters return them unchanged.
        /// </summary>
        private string diskstate;
        private string ownership;
        private string slot;
        
        
        #region Write MO Xml
        
        /// <summary>
        /// Overwrites any earlier dirtyMask0 bits with 0xf.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
		public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = ComputeServerRefModular.Meta;

        public static string[] AccessPrivilege = new String[] { "admin", "user", "read-only"};

        #region Properties
        
        public string Diskstate {
            get {
                return this.diskstate;
            }
        }
        public string Ownership {
            get {
                return this.ownership;
            }
        }
        public string Slot {
            get {
                return this.slot;
            }
        }

        #endregion

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "computeServerRef", option);
        }
        
        /// <summary>
        /// Under DirtyOnly a clean object emits nothing; a dirty one emits the element and its
        /// children but, as the checks below show, no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            if (((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) ) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("diskstate", this.diskstate);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("ownership", this.ownership);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("slot", this.slot);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("status", this.status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read MO FromXml
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            // Captured first, since IsEmptyElement is only meaningful while the reader is still on
            // the element node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "diskstate":
                            this.diskstate = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ownership":
                            this.ownership = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "slot":
                            this.slot = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognised attribute names are preserved in xtraProperty rather than
                        // dropped.
                        default:
                            #pragma warning disable 0168
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            #pragma warning restore 0168
                            break;
                    }
                }
                catch
                {
                    #pragma warning disable 0168
                    // An exception while handling an attribute sends that attribute to
                    // xtraProperty as well.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    #pragma warning restore 0168
                }
            }
            
            if (isEmpty) {
                return;
            }

            // Stops at the first end tag, which is this element's own because each child reads
            // through its own end tag.
            while (r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child MO
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Root RN
        
        /// <summary>
        /// Uses the ownership argument, not the field: "abc" gives "server-ref-abc", and a null
        /// argument is formatted as empty, giving "server-ref-".
        /// </summary>
        public static string MakeRn(string ownership) {
            return string.Format("server-ref-{0}", ownership);
        }

        #endregion
        #region Constructors
        public ComputeServerRef()
        {
        }
        #endregion

    }
}
