/*
 * Stores attributes read from one XML element and can write them back as XML. Reading happens once
 * in LoadFromXml. It assigns the ten known attributes, diverts others into xtraProperty and
 * descends into nested elements, creating each child through ClassFactory and letting it read its
 * own subtree. WriteXml writes the element under a chosen or default tag, includes attributes only
 * for the Normal option, and then writes the children with the same option. The relative name from
 * MakeRn is "temp-stats", the same string that ComputeServerNodeMbTempStats uses.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ComputeSharedIOMbTempStats : ZalveroManagedObject
    {
        
        public const string AMBIENT_TEMP_ = "";
        public const string FRONT_TEMP_ = "";
        public const string REAR_TEMP_ = "";
        /// <summary>
        /// Assigned to dirtyMask0 by MarkDirty; 0xf covers bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        
        /// <summary>
        /// Raw text of the matching attributes; each remains null unless LoadFromXml found that
        /// attribute on the element.
        /// </summary>
        private string ambientTemp;
        private string childAction;
        private string frontTemp;
        private string ioh1Temp;
        private string ioh2Temp;
        private string rearTemp;
        private string timeCollected;
        
        
        #region Write MO Xml
        
        /// <summary>
        /// Assigns rather than combines, so earlier bits in dirtyMask0 are replaced by 0xf.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
		public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = ComputeSharedIOMbTempStatsModular.Meta;

        public static string[] AccessPrivilege = new String[] { "admin", "user", "read-only"};

        #region Properties
        
        public string AmbientTemp {
            get {
                return this.ambientTemp;
            }
        }
        /// <summary>
        /// Narrower access than its siblings: visible only inside the assembly and to derived
        /// classes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string FrontTemp {
            get {
                return this.frontTemp;
            }
        }
        public string Ioh1Temp {
            get {
                return this.ioh1Temp;
            }
        }
        public string Ioh2Temp {
            get {
                return this.ioh2Temp;
            }
        }
        public string RearTemp {
            get {
                return this.rearTemp;
            }
        }
        public string TimeCollected {
            get {
                return this.timeCollected;
            }
        }

        #endregion

        /// <summary>
        /// Appends without checking type or duplicates; these children are what childWriteXml later
        /// serializes.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Default tag "computeSharedIOMbTempStats"; callers embedding the object under another
        /// name use the overload with localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "computeSharedIOMbTempStats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            // DirtyOnly on a clean object skips the whole element, so its children are skipped
            // with it.
            if (((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) ) {
                return;
            }
            w.WriteStartElement(localName);
            // With DirtyOnly and a dirty object these guarded attribute writes are all skipped,
            // leaving only the tag and its children.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("ambientTemp", this.ambientTemp);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("frontTemp", this.frontTemp);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("ioh1Temp", this.ioh1Temp);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("ioh2Temp", this.ioh2Temp);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("rearTemp", this.rearTemp);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            // The option is passed down, so children apply the same Normal or DirtyOnly rule.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read MO FromXml
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            // Saved up front; once the reader moves to an attribute, IsEmptyElement would return
            // false even for a self-closing tag.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Walks every attribute in document order; a name matching none of the cases below is
            // kept rather than discarded.
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "ambientTemp":
                            this.ambientTemp = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "frontTemp":
                            this.frontTemp = r.Value;
                            break;
                        case "ioh1Temp":
                            this.ioh1Temp = r.Value;
                            break;
                        case "ioh2Temp":
                            this.ioh2Temp = r.Value;
                            break;
                        case "rearTemp":
                            this.rearTemp = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;
                        // Extra attributes are stored in xtraProperty, keyed through
                        // CoreUtils.FirstCharUpper.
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
                    // Any exception raised for an attribute sends it to xtraProperty instead of a
                    // field.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    #pragma warning restore 0168
                }
            }
            
            // An empty element has nothing more to read, and its parent continues from the current
            // position.
            if (isEmpty) {
                return;
            }

            // The reader is left on this element's end tag when the method returns, which is what
            // a parent's loop relies on.
            while (r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child MO
                if (r.NodeType == XmlNodeType.Element) {
                    // Reads the model type from a ZalveroHandle when a handle is supplied; any
                    // other handle type fails at the cast.
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Root RN
        
        public static string MakeRn() {
            return "temp-stats";
        }

        #endregion
        #region Constructors
        public ComputeSharedIOMbTempStats()
        {
        }
        #endregion

    }
}
