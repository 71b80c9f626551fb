/*
 * Models one IO controller card of an equipment system as a managed object that round-trips to an
 * equipmentSystemIOController XML element. LoadFromXml fills the private fields from attributes
 * and builds nested elements into child objects through ClassFactory. WriteXml emits those fields
 * back, and unknown attributes travel through xtraProperty in both directions. AdminPower is the
 * only settable property. Its setter and MarkDirty feed the inherited dirtyMask0, which WriteXml
 * consults in Dirty mode to pick the attributes to write.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
#region Managed Object

public class EquipmentSystemIOController : ZalveroManagedObject {
   public const string ADMIN_POWER_CMC_REBOOT = "cmc-reboot";
   public const string ADMIN_POWER_CMC_RESET_DEFAULT = "cmc-reset-default";
   public const string ADMIN_POWER_POLICY = "policy";

   public static readonly UcsMoMeta Meta = null;
   public static readonly UcsMoMeta ModularMeta = EquipmentSystemIOControllerModular.Meta;

   public static String[] AccessPrivilege = new String[] {"admin","user","read-only"};

///<summary>
///Indicates the action set on a CMC the next time the CMC is rebooted.<para>
///cmc-reboot: Reboot the CMC.<para>
///cmc-reset-default: Reset the CMC to its factory default firmware image, and then reboot it.<para>
///policy: Use the existing action set in CMC-CFG Boot Action Policy.<para>
///</summary>
   public String AdminPower {
      get {
         return adminPower;
      }
      set { 
              // The bit is set before the value is stored, so a later Dirty-mode WriteXml includes
              // adminPower; without it a changed value would be left out of a dirty write. ORing
              // keeps any bits already set by MarkDirty.
              dirtyMask0 |= FLD_MASK0_ADMINPOWER;
              adminPower = value;
      }
   }

///<summary>
///The expected child action, If None, indicates no action expected on from this MO, else indicates the expected child's Ids
///</summary>
   protected internal String ChildAction {
      get {
         return childAction;
      }
   }

///<summary>
///This object's synthesized description.
///</summary>
   public String Description {
      get {
         return description;
      }
   }

///<summary>
///The id of the IO card in the system.
///</summary>
   public uint Id {
      get {
         return id;
      }
   }
#region DirtyMask
   /// <summary>
   /// Bit 16 marks adminPower; WriteXml also tests bit 1 for dn, 2 for rn, 4 for status and 8 for
   /// the extra properties.
   /// </summary>
   private const UInt32 FLD_MASK0_ADMINPOWER = 16u;
   /// <summary>
   /// 31 is 1+2+4+8+16, every bit WriteXml tests, so after MarkDirty a Dirty-mode write emits
   /// adminPower, dn, rn, status and all extra properties.
   /// </summary>
   private const UInt32 FLD_MASK0 = 31u;

   public override void MarkDirty() { 
      dirtyMask0 = FLD_MASK0;
   }
#endregion DirtyMask

#region Prop Field
   private string adminPower;
   private string childAction;
   private string description;
   private uint id;
#endregion Prop Field
   public void AddChild(ManagedObject mo)
   {
      // The cast throws InvalidCastException when mo is not a UcsBase, before anything is added to
      // the child list.
      this.child.Add((UcsBase)mo);
   }

   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
   {
      this.WriteXml(w, "equipmentSystemIOController", option);
   }

   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
   {
      // In Dirty mode an object that IsDirty reports as clean writes nothing, not even its
      // element, so its children are skipped too.
      if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
      {
         return;
      }
      w.WriteStartElement(localName);
      // Attributes follow one of two rules: adminPower, dn, rn, status and the extras go out under
      // any option except Dirty, and under Dirty only when their mask bit is set; childAction,
      // description and id go out only under Normal.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINPOWER) != 0)
           w.WriteAttributeString("adminPower", this.AdminPower);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("childAction", this.ChildAction);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("description", this.Description);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
           w.WriteAttributeString("dn", dn);
      // XmlConvert.ToString gives the invariant decimal form, e.g. id 3 becomes "3", the form
      // LoadFromXml parses back with ToUInt32.
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.Id));
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
           w.WriteAttributeString("rn", rn);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
           w.WriteAttributeString("status", status);

      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
      {
         foreach (string cKey in this.xtraProperty.Keys)
         {
               // Keys were stored with their first letter raised, so lowering it restores the wire
               // name: an unknown attribute fooBar is kept as FooBar and written back as fooBar.
               w.WriteAttributeString(CoreUtils.FirstCharLower(cKey), this.xtraProperty[cKey]);
         }
      }
      this.childWriteXml(w, option);
      w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
      // Captured before the attribute loop, because once the reader sits on an attribute node
      // IsEmptyElement no longer describes the element.
      var isEmpty = r.IsEmptyElement;
      this.SetHandle(handle);

      while(r.MoveToNextAttribute()) {
         try {
            switch (r.Name) {
               case "adminPower":
                  adminPower = r.Value;
                  break;
               case "childAction":
                  childAction = r.Value;
                  break;
               case "description":
                  description = r.Value;
                  break;
               case "dn":
                  dn = r.Value;
                  break;
               case "id":
                  // Text that is not a decimal number within UInt32 range makes ToUInt32 throw;
                  // the catch below then keeps the raw text in xtraProperty under Id, and id keeps
                  // its earlier value.
                  id = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
               case "rn":
                  rn = r.Value;
                  break;
               case "status":
                  status = r.Value;
                  break;
               default:
                  this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                  break;
            }
         }
         catch (Exception) {
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
         }
      }

      // A self-closing element has no content or end tag, so reading on would consume the parent's
      // following nodes.
      if (isEmpty)
           return;
      while(r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement) {
             break;
         }

         if (r.NodeType == XmlNodeType.Element) {
            // Each nested element is turned into an object by its element name, using the handle's
            // ModelType, or the default ModelType when no handle was given. The new object is
            // added to the children and then handed the same reader to load that element.
            var dnObject = ClassFactory.CreateObject(r.Name, handle == null ? default(ModelType) : ((ZalveroHandle)handle).ModelType);
            this.child.Add(dnObject);
            dnObject.LoadFromXml(r, handle);
         }
      }
   }

   public static string MakeRn(uint id)
   {
      // For id 3 this yields slot-3.
      var rn = String.Format("slot-{0}", id.ToString());
      return rn;
   }

   public EquipmentSystemIOController() {
   }
}

#endregion Managed Object

} // Calranex.Zalvero
