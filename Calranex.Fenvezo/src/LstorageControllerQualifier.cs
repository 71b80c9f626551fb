/*
 * Models a storage controller qualifier managed object, a non-naming child whose relative name is
 * always "controller-qual" and whose ControllerId and ControllerType strings describe the
 * controllers it selects. Static metadata describes each property, the object as a whole and its
 * access privileges. Setters record changes by OR-ing bits into the inherited dirtyMask0, and
 * WriteXml reads those bits in Dirty mode to decide which attributes to emit. LoadFromXml assigns
 * fields straight from XML attributes, bypassing the setters so loading leaves the mask alone,
 * then builds child objects recursively through ClassFactory. MarkDirty sets every bit this class
 * uses, so a later Dirty write emits all mask-controlled attributes.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class corresponds to the object in the UCS ontology, and is therefore auto-generated.
    /// </summary>
    public class LstorageControllerQualifier : FenvezoManagedObject
    {
        // *** RN FORMAT INFORMATION ***
        // Property        Value
        // RnFormat        controller-qual
        // Naming          False

        #region ManagedObject Members
        public override void MarkDirty()
        {
            // 0x7f is the union of the seven bits WriteXml checks: 0x01 dn, 0x02 rn, 0x04 status,
            // 0x08 extra properties, 0x10 childAction, 0x20 controllerId and 0x40 controllerType.
            // Sacl has no bit, so this call does not affect it.
            dirtyMask0 = 0x7f;
        }
        #endregion

        #region Constants
        /// <summary>
        /// This is a category 1 property used in FENVEZO
        /// It represents the property ControllerId.
        /// For information on properties and their usage, see
        /// “Category 1 Properties” in the Calranex UCS Manager Information Model.
        /// </summary>
        public const string CONTROLLER_ID_ALL = "all";

        /// <summary>
        /// Constants of the ControllerType property
        /// </summary>
        public const string CONTROLLER_TYPE_FLASH = "FLASH";
        public const string CONTROLLER_TYPE_HBA = "HBA";
        public const string CONTROLLER_TYPE_NVME = "NVME";
        public const string CONTROLLER_TYPE_PCH = "PCH";
        public const string CONTROLLER_TYPE_PT = "PT";
        public const string CONTROLLER_TYPE_SAS = "SAS";
        public const string CONTROLLER_TYPE_SATA = "SATA";
        public const string CONTROLLER_TYPE_SD = "SD";
        /// <summary>
        /// The values are spelled exactly as in ControllerTypeMeta, including the lower-case
        /// external and unknown, so callers should use these constants rather than retyping the
        /// strings.
        /// </summary>
        public const string CONTROLLER_TYPE_EXTERNAL = "external";
        public const string CONTROLLER_TYPE_UNKNOWN = "unknown";
        #endregion

        #region Property Meta
        /// <summary>
        /// ControllerId is typed as string here rather than as a number, and "all"
        /// (CONTROLLER_ID_ALL) is the only named value listed for it.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerIdMeta = new UcsPropertyMeta("ControllerId", "controllerId", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"all"}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The value list repeats the CONTROLLER_TYPE_ constants in the same order, so adding a
        /// type means changing both places.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerTypeMeta = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"FLASH", "HBA", "NVME", "PCH", "PT", "SAS", "SATA", "SD", "external", "unknown"}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Dn and Rn are Implicit rather than ReadWrite, and this class gives them no setters;
        /// their fields get values only from LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The pattern accepts an empty string or up to five comma-separated words drawn from none,
        /// del, mod, addchild and cascade. Sacl carries a different version constant from the other
        /// properties.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Status accepts an empty string or up to four comma-separated words drawn from removed,
        /// created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        #endregion

        #region Mo Meta
        /// <summary>
        /// The rn format "controller-qual" has no bracketed fields, which matches MakeRn returning
        /// a constant. The privilege list here is a separate array from AccessPrivilege and must be
        /// kept equal to it by hand.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LstorageControllerQualifier", "lstorageControllerQualifier", "controller-qual", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-storage", "ls-storage-policy" }, new UcsPropertyMeta[] {ControllerIdMeta, ControllerTypeMeta, DnMeta, RnMeta, SaclMeta, StatusMeta})
          {  };

        #endregion

        #region Access Privileges
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-storage", "ls-storage-policy" };
        #endregion

        #region Constructor
        public LstorageControllerQualifier()
        {
        }
        #endregion

        #region Attribute Mask
        #pragma warning disable 0414
        private const uint FLD_MASK0_CHILDACTION                   = 0x10;
        private const uint FLD_MASK0_CONTROLLERID                  = 0x20;
        private const uint FLD_MASK0_CONTROLLERTYPE                = 0x40;
        /// <summary>
        /// FLD_MASK0 equals the value set by MarkDirty. The low four bits have no named constants
        /// and appear as literals in WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0                               = (uint)0x7f;
        #pragma warning restore 0414
        #endregion

        #region Properties
        private string childAction;
        /// <summary>
        /// The operation to be performed on this managed object.  This setting and the properties of the object determine 
        /// what happens to the object and its child objects when the configuration containing the object is committed. 
        /// Setting the childAction property to deleteNonPresent deletes all child objects that are not included in the 
        /// configuration. This operation is useful if you are trying to delete multiple objects in a parent and don't want 
        /// to explicitly delete each object.
        /// </summary>
        protected internal string ChildAction 
        {
          get              { return childAction; }
          // Setting ChildAction raises bit 0x10 even when the value is unchanged, so a later Dirty
          // write emits childAction.
          set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        private string controllerId;
        /// <summary>
        /// Controller ID.
        /// </summary>
        public string ControllerId 
        {
            get
            {
                return controllerId;
            }

            set
            {
                // Any assignment raises 0x20 whatever the old value was. The string is not checked
                // against "all" or any range here.
                dirtyMask0 |= FLD_MASK0_CONTROLLERID;
                controllerId = value;
            }
        }

        private string controllerType;
        /// <summary>
        /// The controller type.
        /// </summary>
        public string ControllerType 
        {
            get
            {
                return controllerType;
            }

            set
            {
                // Raises 0x40; the value is not checked against the CONTROLLER_TYPE_ constants.
                dirtyMask0 |= FLD_MASK0_CONTROLLERTYPE;
                controllerType = value;
            }
        }

        private string sacl;
        /// <summary>
        /// Security attributes of this object
        /// </summary>
        public string Sacl 
        {
            // Sacl has no setter and no dirty bit. It gets a value only from LoadFromXml and is
            // written only when the option is All.
            get
            {
                return sacl;
            }
        }

        #endregion

        #region Child
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a ManagedObject that is not also a
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Delegates using the element name lstorageControllerQualifier, the same name given to
            // Meta.
            WriteXml(w, "lstorageControllerQualifier", option); 
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // In Dirty mode an object with no changes writes nothing, not even an empty element,
            // so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);
            // For any option other than Dirty, each of these attributes is written
            // unconditionally. In Dirty mode only the attributes whose bit is set are written: for
            // example, after ControllerType is assigned, 0x40 is set and controllerType is
            // emitted.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONTROLLERID) != 0)) { w.WriteAttributeString("controllerId", controllerId); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONTROLLERTYPE) != 0)) { w.WriteAttributeString("controllerType", controllerType); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0)) { w.WriteAttributeString("rn", rn); }
            // Sacl is emitted only for All, so other non-Dirty options omit it while still writing
            // the remaining attributes.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0)) { w.WriteAttributeString("status", status); }
            // Bit 0x08 governs all extra properties together. LoadFromXml stores their keys with
            // an upper-case first letter, and they are lowered back here, so a key Foo is written
            // as foo.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, and the same option is
            // passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        /// <summary>
        /// This method loads from XML
        /// It is auto generated.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because on an
            // attribute node it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading does not
            // change dirtyMask0.
            while(r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) {
                       case "childAction":
                          this.childAction = r.Value;
                          break;
                       case "controllerId":
                          this.controllerId = r.Value;
                          break;
                       case "controllerType":
                          this.controllerType = r.Value;
                          break;
                       case "dn":
                          this.dn = r.Value;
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
                          // Unrecognized attributes are kept in xtraProperty with their first
                          // letter raised, so WriteXml can reproduce them.
                          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                } catch {
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (isEmpty) { return;  }
            // Each child element is created by ClassFactory from its tag name, added to child and
            // then loaded with the same handle. The loop returns at the first end element, which
            // is this element's own end tag because each nested LoadFromXml shown here stops on
            // its own end tag.
            while(r.Read()) {
                // If we are at the end of this element then return
                if (r.NodeType == XmlNodeType.EndElement) { return;  }
                
                // Handling for child elements
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);  
                }
            }
        }
        #endregion

        #region Rn Helper
        public static string MakeRn()
        {
            // The name is a fixed string because the object has no naming properties.
            return @"controller-qual";
        }
        #endregion
    }
}
