/*
 * Holds the string attributes of one XML element and writes them back out as an element of the
 * same shape. LoadFromXml is the only place the fields are set. It fills the known attributes,
 * keeps any other attribute in xtraProperty, then builds a child object through ClassFactory for
 * each nested element. WriteXml writes the element with every attribute when the option is Normal.
 * Under DirtyOnly it writes nothing unless IsDirty is true, and it passes the same option to the
 * children. MakeRn returns the fixed relative name "temp-stats".
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ComputeServerNodeMbTempStats : ZalveroManagedObject
    {
        
        public const string AMBIENT_TEMP_ = "";
        public const string FRONT_TEMP_ = "";
        public const string IOH1_TEMP_ = "";
        public const string IOH2_TEMP_ = "";
        public const string REAR_TEMP_ = "";
        /// <summary>
        /// Value stored by MarkDirty: 0xf is binary 1111, the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        
        /// <summary>
        /// Each field holds raw attribute text exactly as read, or null until LoadFromXml meets
        /// that attribute; no parsing into numbers takes place.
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
        /// Replaces dirtyMask0 with 0xf instead of OR-ing into it. WriteXml checks IsDirty only
        /// when the option is DirtyOnly.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
		public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = ComputeServerNodeMbTempStatsModular.Meta;

        public static string[] AccessPrivilege = new String[] { "admin", "user", "read-only"};

        #region Properties
        
        public string AmbientTemp {
            get {
                return this.ambientTemp;
            }
        }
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
        /// Appends mo with no check on its type or on duplicates; WriteXml later emits these
        /// children inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Supplies "computeServerNodeMbTempStats" as the element name; the overload below lets a
        /// caller choose another tag, as ConfigConfMo does for nested objects.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "computeServerNodeMbTempStats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            // An unchanged object under DirtyOnly writes nothing at all, not even an empty
            // element, and its children are never visited.
            if (((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) ) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for Normal, so a dirty object under DirtyOnly yields a
            // bare element holding just its children; dn, rn and status are inherited fields.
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
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read MO FromXml
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false and a self-closing element could no longer be detected.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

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
                        // Attributes not listed above go to xtraProperty, keyed by the name as
                        // returned by CoreUtils.FirstCharUpper.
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
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    #pragma warning restore 0168
                }
            }
            
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmpty) {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement seen here closes this element; text and whitespace nodes fall through
            // both tests.
            while (r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child MO
                if (r.NodeType == XmlNodeType.Element) {
                    // Child classes come from the handle's model type, or from the ZALVERO model when
                    // there is no handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                    // The child is added to the list before it loads, so it stays listed even if
                    // its own load throws partway.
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
        public ComputeServerNodeMbTempStats()
        {
        }
        #endregion

    }
}
