/*
 * Holds the attributes childAction, consumedPower, inputCurrent, inputVoltage and timeCollected,
 * plus the inherited dn, rn and status, as read from one XML element. The values are set only by
 * LoadFromXml and exposed through getters without setters. LoadFromXml reads the attributes, keeps
 * unknown ones in xtraProperty, and then recursively loads nested elements as children created by
 * ClassFactory. WriteXml emits the element and its children, with the attributes included only for
 * the Normal option. MakeRn returns the fixed name "power-stats".
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ComputeSharedIOMbPowerStats : ZalveroManagedObject
    {
        
        /// <summary>
        /// The same four-bit mask, 0xf, that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        
        /// <summary>
        /// Values stay strings; for example "12.5" is stored as text and never parsed, so any
        /// numeric check is left to the reader of the property.
        /// </summary>
        private string childAction;
        private string consumedPower;
        private string inputCurrent;
        private string inputVoltage;
        private string timeCollected;
        
        
        #region Write MO Xml
        
        /// <summary>
        /// Sets dirtyMask0 to 0xf, discarding whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
		public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = ComputeSharedIOMbPowerStatsModular.Meta;

        public static string[] AccessPrivilege = new String[] { "admin", "user", "read-only"};

        #region Properties
        
        /// <summary>
        /// protected internal, so only this assembly and subclasses can read childAction, while the
        /// other getters are public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ConsumedPower {
            get {
                return this.consumedPower;
            }
        }
        public string InputCurrent {
            get {
                return this.inputCurrent;
            }
        }
        public string InputVoltage {
            get {
                return this.inputVoltage;
            }
        }
        public string TimeCollected {
            get {
                return this.timeCollected;
            }
        }

        #endregion

        /// <summary>
        /// No validation: any ManagedObject is appended, including one already present.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "computeSharedIOMbPowerStats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            // Returning here for a clean object under DirtyOnly means that object contributes
            // nothing to the output, not even its children.
            if (((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) ) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the same Normal test, so under DirtyOnly none of them
            // is written even for a dirty object.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("consumedPower", this.consumedPower);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("inputCurrent", this.inputCurrent);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("inputVoltage", this.inputVoltage);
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
            // Children follow the attributes inside the element and are written with the caller's
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read MO FromXml
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            // Must be taken while the reader is on the element; after MoveToNextAttribute the
            // property describes an attribute and is false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "consumedPower":
                            this.consumedPower = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "inputCurrent":
                            this.inputCurrent = r.Value;
                            break;
                        case "inputVoltage":
                            this.inputVoltage = r.Value;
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
                        // A name outside the known set is stored in xtraProperty under
                        // CoreUtils.FirstCharUpper of the name, so it is not lost.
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
                    // If the switch throws, the same xtraProperty fallback is applied to that
                    // attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    #pragma warning restore 0168
                }
            }
            
            // Without this return a self-closing element would let the loop below read into the
            // parent's remaining nodes.
            if (isEmpty) {
                return;
            }

            // Loops until this element's end tag; children each consume through their own end tag,
            // so their tags never end this loop early.
            while (r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child MO
                if (r.NodeType == XmlNodeType.Element) {
                    // The model type comes from the handle when one is given; such a handle has to
                    // be a ZalveroHandle or the cast throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Root RN
        
        public static string MakeRn() {
            return "power-stats";
        }

        #endregion
        #region Constructors
        public ComputeSharedIOMbPowerStats()
        {
        }
        #endregion

    }
}
