/*
 * Holds one firmware pack entry, keyed by hardware vendor, model and type, as a managed object
 * that can be read from and written to XML. The static metadata describes each attribute, the
 * naming pattern, the allowed child class and the required privilege. Property setters record each
 * change as a bit in the shared dirtyMask0, and WriteXml checks that mask in Dirty mode so that
 * only changed attributes are sent. LoadFromXml fills the fields directly without setting dirty
 * bits, keeps unrecognised attributes in xtraProperty, and builds nested children through
 * ClassFactory.
 */
#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using System;

    using Calranex.Ucs.Core;
    
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
using System.Xml;

    /// <summary>
    /// Both the element name written by the one-argument WriteXml and the rn built by MakeRn follow
    /// the Meta declared below, so a change to the naming must be made in all three places.
    /// </summary>
    public class FirmwarePackItem : FenvezoManagedObject
    {
      #region UcsMoMeta
      /// <summary>
      ///  Constants holder for Property Meta and property names.
      /// </summary>
      #region UcsPropertyMeta
      public const string PRESENCE_MISSING = "missing";
      public const string PRESENCE_PRESENT = "present";
      public const string PRESENCE_UNKNOWN = "unknown";
      /// <summary>
      /// The TYPE_ constants repeat, in the same order, the literal list of allowed values in
      /// TypeMeta; adding a type means updating both.
      /// </summary>
      public const string TYPE_ADAPTOR = "adaptor";
      public const string TYPE_BLADE_BIOS = "blade-bios";
      public const string TYPE_BLADE_CONTROLLER = "blade-controller";
      public const string TYPE_BOARD_CONTROLLER = "board-controller";
      public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
      public const string TYPE_CMC = "cmc";
      public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";
      public const string TYPE_GRAPHICS_CARD = "graphics-card";
      public const string TYPE_HOST_HBA = "host-hba";
      public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";
      public const string TYPE_HOST_NIC = "host-nic";
      public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";
      public const string TYPE_IOCARD = "iocard";
      public const string TYPE_LOCAL_DISK = "local-disk";
      public const string TYPE_PSU = "psu";
      public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";
      public const string TYPE_SAS_EXPANDER = "sas-expander";
      public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
      public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
      public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
      public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
      public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";
      public const string TYPE_SWITCH_KERNEL = "switch-kernel";
      public const string TYPE_SWITCH_SOFTWARE = "switch-software";
      public const string TYPE_SYSTEM = "system";
      public const string TYPE_UNSPECIFIED = "unspecified";

			public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RwCreateNonModify, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta HwModelMeta = new UcsPropertyMeta("HwModel", "hwModel", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1u, 0x1feu, null, new string[] {  }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta HwVendorMeta = new UcsPropertyMeta("HwVendor", "hwVendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1u, 0x1feu, null, new string[] {  }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RwCreateNonModify, null, null, null, new string[] {  PRESENCE_MISSING, PRESENCE_PRESENT, PRESENCE_UNKNOWN, }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RwCreateNonModify, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });

			/// <summary>
			/// The pattern allows up to four entries that each end in a comma, then one optional
			/// final entry, so "del,mod" matches as "del," then "mod". An empty string also
			/// matches.
			/// </summary>
			public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RwCreateNonModify, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

			/// <summary>
			/// The same shape as Sacl, but allowing at most three comma-terminated entries plus one
			/// final entry from removed, created, modified and deleted.
			/// </summary>
			public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "adaptor", "blade-bios", "blade-controller", "board-controller", "chassis-board-controller", "cmc", "flexflash-controller", "graphics-card", "host-hba", "host-hba-optionrom", "host-nic", "host-nic-optionrom", "iocard", "local-disk", "psu", "sas-exp-reg-fw", "sas-expander", "storage-controller", "storage-controller-onboard-device", "storage-controller-onboard-device-cpld", "storage-dev-bridge", "storage-node-controller", "switch-kernel", "switch-software", "system", "unspecified", }, new string[] {  "0-4294967295"  });

			public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] {  }, new string[] {  "0-4294967295"  });

      #endregion

      /// <summary>
      /// The naming pattern matches MakeRn. For vendor "A", model "B" and type "psu" the rn is
      /// "pack-image-A|B|psu". The property list names all nine metas declared above.
      /// </summary>
      public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwarePackItem", "firmwarePackItem", "pack-image-[HwVendor]|[HwModel]|[Type]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {  "FaultInst" }, new string[] {  "admin" }, new UcsPropertyMeta[] { DnMeta, HwModelMeta, HwVendorMeta, PresenceMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VersionMeta }
		);

      #endregion

      #region Constructor
      /// <summary>
      /// All fields stay null until a setter or LoadFromXml assigns them.
      /// </summary>
      public FirmwarePackItem() 
      {
      }

      #endregion
      #region Property
      /// <summary>
      /// 0x1ff covers the nine bits 0x1 through 0x100 that WriteXml tests: dn 0x1, rn 0x2, status
      /// 0x4, extra properties 0x8, childAction 0x10, hwModel 0x20, hwVendor 0x40, type 0x80 and
      /// version 0x100.
      /// </summary>
      private const uint FLD_MASK0 = 0x1ffu;
      public override void MarkDirty()
      {
        // This assignment replaces the mask instead of OR-ing into it, so the next Dirty write
        // emits every bit-gated attribute. Presence and sacl have no bit and are not affected.
        dirtyMask0 = FLD_MASK0;
      }
      #region ReadWrite Properties
      private const uint FLD_MASK0_CHILDACTION = 0x10u;
      private string childAction;
      /// <summary>
      /// ChildAction property.
      /// </summary>
      protected internal string ChildAction
      {
        get{
          return this.childAction;
        }
        set{
          // The bit is set on every assignment, even when the new value equals the old one, so any
          // write through the setter makes this attribute go out in Dirty mode.
          this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
          this.childAction = value;
        }
      }

      private const uint FLD_MASK0_HWMODEL = 0x20u;
      private string hwModel;
      /// <summary>
      /// Hardware's Model
      /// </summary>
      public string HwModel
      {
        get{
          return this.hwModel;
        }
        set{
          // Setting only HwModel on a freshly loaded object leaves dirtyMask0 at 0x20, so a Dirty
          // write emits only the hwModel attribute.
          this.dirtyMask0 |= FLD_MASK0_HWMODEL;
          this.hwModel = value;
        }
      }

      private const uint FLD_MASK0_HWVENDOR = 0x40u;
      private string hwVendor;
      /// <summary>
      /// Vendor of hardware
      /// </summary>
      public string HwVendor
      {
        get{
          return this.hwVendor;
        }
        set{
          this.dirtyMask0 |= FLD_MASK0_HWVENDOR;
          this.hwVendor = value;
        }
      }

      private const uint FLD_MASK0_TYPE = 0x80u;
      private string type;
      /// <summary>
      /// Type property.
      /// </summary>
      public string Type
      {
        get{
          return this.type;
        }
        set{
          this.dirtyMask0 |= FLD_MASK0_TYPE;
          this.type = value;
        }
      }

      private const uint FLD_MASK0_VERSION = 0x100u;
      private string version;
      /// <summary>
      /// Version of the package image.
      /// * Empty string is a valid input. It indicates that package version is unspecified for this package item type.
      /// </summary>
      public string Version
      {
        get{
          return this.version;
        }
        set{
          this.dirtyMask0 |= FLD_MASK0_VERSION;
          this.version = value;
        }
      }

      #endregion

      #region Deployment Properties

      /// <summary>
      /// Presence and sacl have getters only. They are filled by LoadFromXml, have no dirty bit,
      /// and WriteXml emits them only in Normal mode.
      /// </summary>
      private string presence;
      /// <summary>
      /// Type indicates the presence of package image version on server endpoint.
      /// </summary>
      public string Presence
      {
        get{
          return this.presence;
        }
      }

      private string sacl;
      public string Sacl
      {
        get{
          return this.sacl;
        }
      }
      #endregion
      #endregion
      #region Child Container Managed Objects
      /// <summary>
      ///  Adds the contained Content to the child array.
      /// </summary>
      ///<param name ='mo'> ManagedObject to add. </param>
      public void AddChild(ManagedObject mo)
      {
        // The direct cast throws InvalidCastException if mo is not a UcsBase, and the child is
        // then not added.
        this.child.Add((UcsBase)mo);
      }
      #endregion


      #region Write Xml
      /// <summary>
      ///  Method writes this Managed Object instance to the XML document.
      /// </summary>
      public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
      {
      	// Uses "firmwarePackItem", the XML name given in Meta, as the element name.
      	WriteXml(w, "firmwarePackItem", option);
      }
      /// <summary>
      ///  Method writes this Managed Object instance with a custom element localName to the XML document.
      ///  </summary>
      /// <param name="localName">localName for the XML Element.</param>
      public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
      {
      	// In Dirty mode an object with nothing changed writes nothing at all, not even an empty
      	// element. In every other mode each attribute below is written regardless of the mask.
      	if (option == WriteXmlOption.Dirty && !IsDirty())
      	    return;
      	w.WriteStartElement(localName);
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
      	    { w.WriteAttributeString("childAction", this.childAction); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & 0x1u) != 0)
      	    { w.WriteAttributeString("dn", this.dn); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & FLD_MASK0_HWMODEL) != 0)
      	    { w.WriteAttributeString("hwModel", this.hwModel); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & FLD_MASK0_HWVENDOR) != 0)
      	    { w.WriteAttributeString("hwVendor", this.hwVendor); }
      	// Presence is written only when the option is exactly Normal. Other non-Dirty options skip
      	// it, even though they still write the bit-gated attributes.
      	if (option == WriteXmlOption.Normal)
            { w.WriteAttributeString("presence", this.presence); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & 0x2u) != 0)
      	    { w.WriteAttributeString("rn", this.rn); }
      	if (option == WriteXmlOption.Normal)
            { w.WriteAttributeString("sacl", this.sacl); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & 0x4u) != 0)
      	    { w.WriteAttributeString("status", this.status); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
      	    { w.WriteAttributeString("type", this.type); }
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & FLD_MASK0_VERSION) != 0)
      	    { w.WriteAttributeString("version", this.version); }
      	// All extra properties are written together under the single bit 0x8. FirstCharLower
      	// reverses the FirstCharUpper applied on load, so a key "Foo" goes out as "foo".
      	if (option != WriteXmlOption.Dirty
      	    || (dirtyMask0 & 0x8u) != 0)
      	{
        foreach (string xtraProp in this.xtraProperty.Keys)
      		w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
      	}
      // Children are written before WriteEndElement so that they nest inside this element.
      base.childWriteXml( w, option );

      	w.WriteEndElement();
      }
      #endregion

      #region Load Xml
      /// <summary>
      ///  LoadFromXml method that loads the  XML contents into the ManagedObject.
      /// </summary>
      /// <param name="r">Incoming Xml reader that provides data for the Managed Object instance.</param>
      public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
      {
        // This is read before moving to the attributes, because XmlReader reports IsEmptyElement
        // as false while it is positioned on an attribute.
        bool hasBody = !r.IsEmptyElement;

        this.SetHandle(handle);
        // Fields are assigned directly instead of through the setters, so a freshly loaded object
        // has no dirty bits from its own attributes.
        while( r.MoveToNextAttribute() )
        {
          try
          {
            switch(r.Name)
            {
            case "childAction":
              this.childAction = r.Value;
            break;

            case "dn":
              this.dn = r.Value;
            break;

            case "hwModel":
              this.hwModel = r.Value;
            break;

            case "hwVendor":
              this.hwVendor = r.Value;
            break;

            case "presence":
              this.presence = r.Value;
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

            case "type":
              this.type = r.Value;
            break;

            case "version":
              this.version = r.Value;
            break;

            default:
              // An unrecognised attribute name is stored with its first letter uppercased, for
              // example "foo" under the key "Foo", so that WriteXml can turn it back into the
              // original name.
              this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
              break;
            }
          }
          catch (Exception)
          {
            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
          }
        }

        // An empty element has no children and no end tag, so reading on from here would consume
        // the nodes that follow this element.
        if(!hasBody) return;

        // Each nested element becomes an object of the class ClassFactory picks from its element
        // name. That object is added to child and then loads its own subtree from the same reader.
        while(r.Read())
        {
          // Returning at the first end element relies on each child's LoadFromXml consuming its
          // own end tag, so that the end tag seen here belongs to this element.
          if(r.NodeType == XmlNodeType.EndElement) return;
        
          if(r.NodeType == XmlNodeType.Element)
          {
            UcsBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, handle);
          }
        } 
      }
      #endregion
      #region Rn Constructor
      /// <summary>
      ///  Builds the rn attribute value.
      /// </summary>
      public static string MakeRn(string hwVendor, string hwModel, string type)
          { return string.Format("pack-image-{0}|{1}|{2}", hwVendor, hwModel, type); }
      #endregion
      /// <summary>
      /// This repeats the single "admin" privilege that Meta declares, so the two lists must be
      /// kept in step.
      /// </summary>
      public static string[] AccessPrivilege = new string[]{"admin"};
    }
}
#pragma warning restore 1591
