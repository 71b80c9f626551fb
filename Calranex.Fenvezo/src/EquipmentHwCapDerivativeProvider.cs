/*
 * Models one hardware capability derivative-provider record as a managed object that round-trips
 * through XML. LoadFromXml copies attributes straight into the backing fields without touching
 * dirtyMask0, sends unknown or unparsable attributes to xtraProperty, and builds child objects
 * recursively through ClassFactory. The ChildAction, Model, Revision and Vendor setters each set a
 * bit in dirtyMask0. WriteXml with WriteXmlOption.Dirty therefore emits only the changed settable
 * attributes, plus dn, rn and status when their bits are set. Read-only counters and flags are
 * emitted only under WriteXmlOption.All, and MakeRn builds the relative name from the three naming
 * values in the shape of the rn pattern in Meta.
 */
using System;
using System.Net.Security;
using System.Xml;
using System.Linq.Expressions;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class EquipmentHwCapDerivativeProvider : FenvezoManagedObject
    {

        #region Constructors

        /// <summary>
        /// Sets no field, so strings start null and counters zero until the setters or LoadFromXml
        /// fill them.
        /// </summary>
        public EquipmentHwCapDerivativeProvider() { }
        #endregion
   
        #region Constants

        /// <summary>
        /// These are the allowed values of Deleted, listed in DeletedMeta. Each boolean state has
        /// two spellings, so a check for a true value has to match either DELETED_TRUE or
        /// DELETED_YES.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// The same four-value set for Deprecated, referenced by DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        #endregion

        #region Fields

        /// <summary>
        /// Only childAction, model, revision and vendor have setters; the other fields change only
        /// through LoadFromXml.
        /// </summary>
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// These counters are parsed with XmlConvert.ToUInt32, so they hold 0 to 4294967295. A
        /// negative or non-numeric attribute leaves the field unchanged and is stored in
        /// xtraProperty instead.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion

        #region Properties

        /// <summary>
        /// The setter ORs FLD_MASK0_CHILDACTION (0x10) into dirtyMask0 before storing, which is
        /// what lets a Dirty write include childAction. Assigning the field directly skips this.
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
        /// Deleted through Sacl have no setter, so they never set a dirty bit and are written only
        /// under WriteXmlOption.All.
        /// </summary>
        public string Deleted
        {
            get { return deleted; }
        }

        public string Deprecated
        {
            get { return deprecated; }
        }

        public uint ElementLoadFailures
        {
            get { return elementLoadFailures; }
        }

        public uint ElementsLoaded
        {
            get { return elementsLoaded; }
        }

        public uint Gencount
        {
            get { return gencount; }
        }

        public uint LoadErrors
        {
            get { return loadErrors; }
        }

        public uint LoadWarnings
        {
            get { return loadWarnings; }
        }

        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
        }

        /// <summary>
        /// Model, Revision and Vendor together form the rn returned by MakeRn, and each setter
        /// marks its own bit (0x20, 0x40, 0x80). Changing one of them does not update an rn that
        /// was already loaded.
        /// </summary>
        public string Model
        {
            get { return model; }
            set
            {
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }

        public string Revision
        {
            get { return revision; }
            set
            {
                dirtyMask0 |= FLD_MASK0_REVISION;
                revision = value;
            }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string Vendor
        {
            get { return vendor; }
            set
            {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets every bit of the low byte, the same value as FLD_MASK0. That covers the field bits
        /// 0x10 to 0x80 and the lower bits, including 0x8, which WriteXml checks for extra
        /// properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xffU;
        }

        /// <summary>
        /// Helper method to add child Mo 
        /// </summary>
        /// <param name="mo">child Mo</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }


        /// <summary>
        /// Method writes Mo Xml attribute for given Xml Writer
        /// </summary>
        /// <param name="w">XmlWriter used in conjunction with XmlReader implementation to LoadFromXML() for XML Content Manipulation</param>
        /// <param name="option">Option to write Xml of selected properties specified in DefaultProperties or ConfigProperties or All</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           // Uses the fixed element name equipmentHwCapDerivativeProvider, the same as the XML
           // name in Meta.
           WriteXml(w, "equipmentHwCapDerivativeProvider", option);
        }

        /// <summary>
        /// Method writes Mo Xml attribute for given Xml Writer
        /// </summary>
        /// <param name="w">XmlWriter used in conjunction with XmlReader implementation to LoadFromXML() for XML Content Manipulation</param>
        /// <param name="option">Option to write Xml of selected properties specified in DefaultProperties or ConfigProperties or All</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty requested and nothing dirty, nothing is written for this object or its
            // children, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Settable and identity attributes are written for any option except Dirty, and under
            // Dirty only when their bit is set. Read-only attributes appear only under All.
            // Example: starting from a clear mask, setting Model gives dirtyMask0 = 0x20, so a
            // Dirty write carries only the model attribute.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("deleted", deleted);
            if (option == WriteXmlOption.All) w.WriteAttributeString("deprecated", deprecated);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) w.WriteAttributeString("dn", dn);
            // XmlConvert.ToString writes the counters as culture-independent decimal text, the
            // form XmlConvert.ToUInt32 reads back in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            if (option == WriteXmlOption.All) w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            if (option == WriteXmlOption.All) w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0)) w.WriteAttributeString("model", model);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0)) w.WriteAttributeString("revision", revision);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0)) w.WriteAttributeString("vendor", vendor);
            // Extra attributes collected by LoadFromXml are written back with their first letter
            // lowercased, reversing the uppercasing done on load. Under Dirty they appear only
            // when bit 0x8 is set, which MarkDirty sets and none of the setters here do.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach (var xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written inside this element after all attributes, because XmlWriter
            // needs every attribute before any child content.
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
            // Read before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element. The flag later decides whether any
            // child content follows.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Assignments below go straight to the fields, not the setters, so loading marks
            // nothing dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deleted":
                            this.deleted = r.Value;
                            break;
                        case "deprecated":
                            this.deprecated = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "elementLoadFailures":
                            this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gencount":
                            this.gencount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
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
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // An unknown name such as "fooBar" is kept as "FooBar" with its text
                            // value so that WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If a case throws, for example XmlConvert.ToUInt32 on "-1" or "abc", the raw
                    // text is stored under the uppercased name. The field keeps its previous value
                    // and the loop moves on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would move past this
            // element into following nodes.
            if (empty) return;
            // Reads until this element's end tag; text and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The tag name selects the child's class, and the child is added before it
                    // loads. For children shaped like this class, whose LoadFromXml returns at its
                    // own end tag, this loop resumes after that child.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region UcsMeta

        /// <summary>
        /// Values are inserted as given. MakeRn("v1", "m2", "r3") returns
        /// "derivative-v1-model-m2-revision-r3", matching the rn pattern in Meta.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("derivative-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion
    }
}
