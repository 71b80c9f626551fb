/*
 * Models a reference to a storage controller on a server. It is named by its server id, controller
 * type and controller id, in the form
 * server-[ServerId]-controller-[ControllerType]-[ControllerId]. Setters OR bits into the inherited
 * dirtyMask0, and WriteXml uses those bits in Dirty mode to choose which attributes to emit,
 * converting the two numeric ids with XmlConvert. LoadFromXml sets fields directly from attributes
 * and parses the ids as uint. Any attribute it cannot parse or does not recognize goes into
 * xtraProperty, and child elements are then loaded recursively through ClassFactory. MakeRn builds
 * the relative name from the same three naming values.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class corresponds to the object in the UCS ontology, and is therefore auto-generated.
    /// </summary>
    public class LstorageControllerRef : FenvezoManagedObject
    {
        // *** RN FORMAT INFORMATION ***
        // Property        Value
        // RnFormat        server-[ServerId]-controller-[ControllerType]-[ControllerId]
        // Naming          True

        #region ManagedObject Members
        public override void MarkDirty()
        {
            // 0xff covers dn 0x01, rn 0x02, status 0x04, extra properties 0x08, childAction 0x10,
            // controllerId 0x20, controllerType 0x40 and serverId 0x80.
            dirtyMask0 = 0xff;
        }
        #endregion

        #region Constants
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
        /// MakeRn inserts the chosen type unchanged, so "external" yields the name segment
        /// controller-external-, and the exact case therefore becomes part of the name.
        /// </summary>
        public const string CONTROLLER_TYPE_EXTERNAL = "external";
        public const string CONTROLLER_TYPE_UNKNOWN = "unknown";
        #endregion

        #region Property Meta
        /// <summary>
        /// Here ControllerId is a uint and a Naming property, unlike the string ControllerId of the
        /// qualifier object; its value forms part of the rn.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerIdMeta = new UcsPropertyMeta("ControllerId", "controllerId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-1"}  );

        /// <summary>
        /// ControllerType is also a Naming property, and its listed values match the
        /// CONTROLLER_TYPE_ constants in order.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerTypeMeta = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"FLASH", "HBA", "NVME", "PCH", "PT", "SAS", "SATA", "SD", "external", "unknown"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The pattern accepts an empty string or up to five comma-separated words from none, del,
        /// mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// ServerId is the third Naming property and is the first value placed in the rn.
        /// </summary>
        public static readonly UcsPropertyMeta ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-2"}  );

        /// <summary>
        /// Status accepts an empty string or up to four comma-separated words from removed,
        /// created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        #endregion

        #region Mo Meta
        /// <summary>
        /// Every property carries the same version constant. The bracketed placeholders in the rn
        /// format name the three Naming properties that MakeRn takes as arguments.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LstorageControllerRef", "lstorageControllerRef", "server-[ServerId]-controller-[ControllerType]-[ControllerId]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy" }, new UcsPropertyMeta[] {ControllerIdMeta, ControllerTypeMeta, DnMeta, RnMeta, SaclMeta, ServerIdMeta, StatusMeta})
          {  };

        #endregion

        #region Access Privileges
        /// <summary>
        /// This list differs from the qualifier's privileges and must be kept equal, by hand, to
        /// the array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy" };
        #endregion

        #region Constructor
        public LstorageControllerRef()
        {
        }
        #endregion

        #region Attribute Mask
        #pragma warning disable 0414
        private const uint FLD_MASK0_CHILDACTION                   = 0x10;
        private const uint FLD_MASK0_CONTROLLERID                  = 0x20;
        private const uint FLD_MASK0_CONTROLLERTYPE                = 0x40;
        /// <summary>
        /// ServerId takes the only bit beyond the ones the qualifier uses, which is why the full
        /// mask grows from 0x7f to 0xff.
        /// </summary>
        private const uint FLD_MASK0_SERVERID                      = 0x80;
        private const uint FLD_MASK0                               = (uint)0xff;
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
          // Raises 0x10 on every assignment, so a Dirty write then includes childAction.
          set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        private uint controllerId;
        /// <summary>
        /// Controller ID.
        /// </summary>
        public uint ControllerId 
        {
            get
            {
                return controllerId;
            }

            set
            {
                // The setter only stores the value and raises 0x20. Rn and dn are not recomputed
                // here, so MakeRn is what gives the name matching the new values.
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
            // Sacl has no setter and no dirty bit: it is filled only by LoadFromXml and written
            // only for the All option.
            get
            {
                return sacl;
            }
        }

        private uint serverId;
        /// <summary>
        /// Server ID.
        /// e.g. server-1-controller-SAS-1
        /// </summary>
        public uint ServerId 
        {
            get
            {
                return serverId;
            }

            set
            {
                // Raises 0x80, the bit that WriteXml checks before emitting serverId in Dirty
                // mode.
                dirtyMask0 |= FLD_MASK0_SERVERID;
                serverId = value;
            }
        }

        #endregion

        #region Child
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not also a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Delegates using the element name lstorageControllerRef, the same name given to Meta.
            WriteXml(w, "lstorageControllerRef", option); 
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // In Dirty mode an unchanged object writes nothing, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            // XmlConvert.ToString formats the uint independently of culture, for example 7 as "7",
            // which XmlConvert.ToUInt32 reads back in LoadFromXml.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONTROLLERID) != 0)) { w.WriteAttributeString("controllerId", XmlConvert.ToString(controllerId)); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONTROLLERTYPE) != 0)) { w.WriteAttributeString("controllerType", controllerType); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0)) { w.WriteAttributeString("rn", rn); }
            // Sacl is written only for All; other non-Dirty options still write every other
            // attribute.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            // Emitted in Dirty mode only when bit 0x80 is set, that is, after ServerId was
            // assigned or MarkDirty was called.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SERVERID) != 0)) { w.WriteAttributeString("serverId", XmlConvert.ToString(serverId)); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0)) { w.WriteAttributeString("status", status); }
            // Bit 0x08 governs all extra properties together, and each key has its first letter
            // lowered before it is written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element with the same option before the end tag.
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
            // Read before moving onto attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // The try covers the uint parses. If controllerId or serverId is not a valid
                // unsigned 32-bit number, such as "-1" or "abc", XmlConvert.ToUInt32 throws and
                // the catch stores the raw text in xtraProperty under ControllerId or ServerId.
                // The field then keeps its previous value.
                try {
                    switch (r.Name) {
                       case "childAction":
                          this.childAction = r.Value;
                          break;
                       case "controllerId":
                          this.controllerId = XmlConvert.ToUInt32(r.Value);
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
                       case "serverId":
                          this.serverId = XmlConvert.ToUInt32(r.Value);
                          break;
                       case "status":
                          this.status = r.Value;
                          break;
                       default:
                          // Unrecognized attributes are kept with their first letter raised, so
                          // WriteXml can write them back.
                          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                } catch {
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no content, so reading further would consume the parent's
            // nodes.
            if (isEmpty) { return;  }
            // Child elements are created by ClassFactory from the tag name, added to child and
            // then loaded with the same handle. The loop returns at this element's end tag.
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
        public static string MakeRn(uint serverId, string controllerType, uint controllerId)
        {
            // For example, MakeRn(1, "SAS", 1) returns "server-1-controller-SAS-1". The
            // controllerType is inserted unchanged, and a null type gives an empty segment.
            return string.Format("server-{0}-controller-{1}-{2}", serverId.ToString(), controllerType, controllerId.ToString());
        }
        #endregion
    }
}
