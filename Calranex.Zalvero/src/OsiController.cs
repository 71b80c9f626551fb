/*
 * Describes an output-only controller node with a read-only description, loaded from XML and
 * written back in full only for AllConfig. No property has a setter, so the dirty mask changes
 * only through MarkDirty, and WriteXml writes attributes only when the option is AllConfig.
 * LoadFromXml copies known attributes into fields, keeps others in xtraProperty, and builds nested
 * elements through ClassFactory. Meta names OsiCancel, OsiStart and OsiStatus as its contained
 * classes.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// This is class for OsiController_ classId.
    /// </summary/>
    public class OsiController : ZalveroManagedObject
    {
        #region Managed Object Meta
        public static readonly UcsPropertyMeta DescriptionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
            #endregion

        #region Access Privileges
        /// <summary>
        /// A single read-only privilege, matching the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { @"read-only" };
        #endregion

        #region Property field constants
        /// <summary>
        /// 15 = 1+2+4+8, the bits the other classes use for dn, rn, status and extra properties.
        /// There are no class-specific bits because nothing here is writable.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        #endregion

        #region Property fields
        private string childAction;
        /// <summary>
        /// Set only by LoadFromXml.
        /// </summary>
        private string description;
        #endregion

        #region Constructors
        static OsiController()
        {
            // Every property meta in this class is ReadOnly.
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Uses OutputOnly access rather than InputOutput; the first string array names the
            // contained classes.
            Meta = new UcsMoMeta("OsiController", "osiController", "osi", _VersionMeta.Version301c, UcsMoMeta.AccessType.OutputOnly, new string[] {"OsiCancel", "OsiStart", "OsiStatus"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DescriptionMeta, DnMeta, RnMeta, StatusMeta});

            ModularMeta = Calranex.Zalvero.OsiControllerModular.Meta;
        }
        #endregion

        #region Properties
        #region Property:  ChildAction
        /// <summary>
        /// Not implemented for this class.
        /// This is workaround to avoid compile warnings as if we declare and don't use variable it generates warnings.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion Property:  ChildAction

        #region Property:  Description
        /// <summary>
        /// Get.
        /// Access is of READ-ONLY type.
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
        }
        #endregion Property:  Description

        #endregion Properties

        #region Constructor
        public OsiController()
        {
        }
        #endregion Constructor

        #region MarkDirty Method
        /// <summary>
        /// Sets the four bits, but WriteXml in this class never tests dirtyMask0 bits directly.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion MarkDirty Method

        #region Add Child
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region WriteXml Method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, a clean object writes nothing, while a dirty one writes the element
            // with no attributes and only its children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute, including dn and rn, is gated on AllConfig alone, so any other
            // option writes a bare element.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("description", this.description);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written with the same option, inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml Method

        #region LoadFromXml Method
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, where IsEmptyElement would read false.
            bool definedEmpty = r.IsEmptyElement;
            this.SetHandle(handle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are set directly since there are no setters; the mask is left
                    // untouched.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "description":
                            this.description = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept in xtraProperty under a name passed
                            // through CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while storing a known attribute falls back to keeping it as an
                    // extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            } // End of while

            // A self-closing element has no children, so reading stops here.
            if (definedEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle, or is 0 without one; each child reads
                    // its own subtree, so this loop resumes after it.
                    UcsBase mo = Calranex.Zalvero.ClassFactory.CreateObject(r.Name,(ModelType)((handle != null)?((ZalveroHandle)handle).ModelType:0));
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);                    
                }
            }
        }
        #endregion LoadFromXml Method
        #region MakeRN Method

        /// <summary>
        /// Returns the fixed relative name "osi", the same as Meta's third argument.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format(@"osi");
        }
        #endregion MakeRN Method
    }
}
