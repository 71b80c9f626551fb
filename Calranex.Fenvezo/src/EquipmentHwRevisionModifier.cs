/*
 * Models a hardware revision modifier, keyed by hardware type, as a managed object that reads and
 * writes its XML form. LoadFromXml fills the fields directly without dirty marking, moves unknown
 * or failing attributes into xtraProperty, and builds children through ClassFactory. WriteXml
 * writes them back, and under WriteXmlOption.Dirty it writes only attributes whose dirtyMask0 bit
 * is set. Only HwType and ChildAction have setters, each marking its own bit. Revision and Sacl
 * come only from loaded XML and are written only under WriteXmlOption.All, and MakeRn derives the
 * relative name from the hardware type alone.
 */
using System;
using System.Net.Security;
using System.Xml;
using System.Linq.Expressions;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class EquipmentHwRevisionModifier : FenvezoManagedObject
    {

        #region Constructors

        /// <summary>
        /// Leaves all fields null until a setter or LoadFromXml assigns them.
        /// </summary>
        public EquipmentHwRevisionModifier() { }
        #endregion
   
        #region Constants

        /// <summary>
        /// These are the two allowed HwType values listed in HwTypeMeta; MakeRn(HW_TYPE_LOCAL_DISK)
        /// gives "hw-rev-modifier-local-disk".
        /// </summary>
        public const string HW_TYPE_LOCAL_DISK = "local-disk";
        public const string HW_TYPE_STORAGE_CONTROLLER = "storage-controller";
        #endregion

        #region Fields

        /// <summary>
        /// Only childAction and hwType have setters; revision and sacl change only through
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        private string hwType;
        private string revision;
        private string sacl;
        #endregion

        #region Properties

        /// <summary>
        /// The setter marks FLD_MASK0_CHILDACTION (0x10) so that a Dirty write includes
        /// childAction; writing the field directly skips this.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Marks bit 0x20 on every assignment. It does not check the value against the HW_TYPE_*
        /// constants or recompute rn.
        /// </summary>
        public string HwType
        {
            get { return hwType; }
            set
            {
                dirtyMask0 |= FLD_MASK0_HWTYPE;
                hwType = value;
            }
        }

        /// <summary>
        /// Has no setter, so it is never dirty and is written only under WriteXmlOption.All.
        /// </summary>
        public string Revision
        {
            get { return revision; }
        }

        public string Sacl
        {
            get { return sacl; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// 0x3f equals FLD_MASK0. It covers both field bits and the lower bits, including 0x8 for
        /// extra properties, so a following Dirty write emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x3fU;
        }

        /// <summary>
        /// Helper method to add child Mo 
        /// </summary>
        /// <param name="mo">child Mo</param>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }


        /// <summary>
        /// Method writes Mo Xml attribute for given Xml Writer
        /// </summary>
        /// <param name="w">XmlWriter used in conjunction with XmlReader implementation to LoadFromXML() for XML Content Manipulation</param>
        /// <param name="option">Option to write Xml of selected properties specified in DefaultProperties or ConfigProperties or All</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           // The element name matches the XML name in Meta.
           WriteXml(w, "equipmentHwRevisionModifier", option);
        }

        /// <summary>
        /// Method writes Mo Xml attribute for given Xml Writer
        /// </summary>
        /// <param name="w">XmlWriter used in conjunction with XmlReader implementation to LoadFromXML() for XML Content Manipulation</param>
        /// <param name="option">Option to write Xml of selected properties specified in DefaultProperties or ConfigProperties or All</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing at all is written when Dirty is requested and IsDirty reports clean.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Under Dirty each attribute needs its bit. Example: starting from a clear mask,
            // setting HwType gives dirtyMask0 = 0x20, so the element carries only hwType.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HWTYPE) != 0)) w.WriteAttributeString("hwType", hwType);
            if (option == WriteXmlOption.All) w.WriteAttributeString("revision", revision);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) w.WriteAttributeString("status", status);
            // Extra attributes are written with the first letter lowercased, reversing the
            // uppercasing on load. Under Dirty they appear only when bit 0x8 is set, which
            // MarkDirty sets and no setter does.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach (var xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Child elements follow every attribute, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method - Load Xml for Mo from XmlReader implementation
        /// </summary>
        /// <param name="r">XmlReader used in conjunction with XmlWriter implementation to WriteXml() for XML Content Manipulation</param>
        /// <param name="handle">connection handle, optional</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because on an attribute IsEmptyElement no
            // longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly, so loading leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hwType":
                            this.hwType = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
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
                            // An unrecognized name is kept with its first letter uppercased, so
                            // that WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling an attribute throws, its raw value is stored as an extra
                    // property and the loop continues with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has nothing after it, so reading on would leave this element.
            if (empty) return;
            // The loop ends at this element's end tag; non-element nodes are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The tag name selects the class. The child is added first and then loads
                    // itself from the same reader.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region UcsMeta

        /// <summary>
        /// hwType is inserted as given. MakeRn("storage-controller") returns
        /// "hw-rev-modifier-storage-controller", matching the hw-rev-modifier-[HwType] pattern in
        /// Meta.
        /// </summary>
        public static string MakeRn(string hwType)
        {
            return string.Format("hw-rev-modifier-{0}", hwType);
        }
        #endregion
    }
}
