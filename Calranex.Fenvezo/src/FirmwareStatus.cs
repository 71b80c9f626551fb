/*
 * Represents a read-only firmware status record that is exchanged as a "firmwareStatus" XML
 * element. LoadFromXml fills the private fields from the element's attributes and keeps unknown
 * ones in xtraProperty. It then builds child objects through ClassFactory until the matching end
 * element. WriteXml turns the object back into XML, choosing attributes by WriteXmlOption and, in
 * Dirty mode, by the bits set in dirtyMask0. The static constructor builds the property and object
 * metadata once for the type.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
   public class FirmwareStatus : FenvezoManagedObject
   {
      /// <summary>
      /// These sixteen values are the same list that OperStateMeta accepts as allowed values, so a
      /// new state has to be added in both places.
      /// </summary>
      public const string OPER_STATE_ACTIVATING = "activating";
      public const string OPER_STATE_AUTO_ACTIVATING = "auto-activating";
      public const string OPER_STATE_AUTO_UPDATING = "auto-updating";
      public const string OPER_STATE_BAD_IMAGE = "bad-image";
      public const string OPER_STATE_FAILED = "failed";
      public const string OPER_STATE_FAULTY_STATE = "faulty-state";
      public const string OPER_STATE_PENDING_NEXT_BOOT = "pending-next-boot";
      public const string OPER_STATE_PENDING_POWER_CYCLE = "pending-power-cycle";
      public const string OPER_STATE_READY = "ready";
      public const string OPER_STATE_REBOOTING = "rebooting";
      public const string OPER_STATE_REBUILDING = "rebuilding";
      public const string OPER_STATE_SCHEDULED = "scheduled";
      public const string OPER_STATE_SET_STARTUP = "set-startup";
      public const string OPER_STATE_THROTTLED = "throttled";
      public const string OPER_STATE_UPDATING = "updating";
      public const string OPER_STATE_UPGRADING = "upgrading";
      /// <summary>
      /// The mask bits used by WriteXml are dn 0x1, rn 0x2, status 0x4, extra properties 0x8 and
      /// childAction 0x10, so FLD_MASK0 (0x1f) covers all five.
      /// </summary>
      new private const UInt32 FLD_MASK0_CHILDACTION = 0x00000010;
      new private const UInt32 FLD_MASK0 = 0x0000001f;

      public static readonly UcsPropertyMeta GarviliaVersionMeta;
      public static readonly UcsPropertyMeta DnMeta;
      public static readonly UcsPropertyMeta FirmwareStateMeta;
      public static readonly UcsPropertyMeta OperStateMeta;
      public static readonly UcsPropertyMeta PackageVersionMeta;
      public static readonly UcsPropertyMeta PldVersionMeta;
      public static readonly UcsPropertyMeta RnMeta;
      public static readonly UcsPropertyMeta SaclMeta;
      public static readonly UcsPropertyMeta StatusMeta;

      public static readonly UcsMoMeta Meta;

      private string childAction;
      private string garviliaVersion;
      private string firmwareState;
      private string operState;
      private string packageVersion;
      private string pldVersion;
      private string sacl;

      /// <summary>
      /// Setting every bit makes the next Dirty write emit childAction, dn, rn, status and the
      /// extra properties; the read-only attributes are never written in Dirty mode whatever the
      /// mask holds.
      /// </summary>
      public override void MarkDirty()
      {
         dirtyMask0 = FLD_MASK0;
      }

      new protected internal string ChildAction
      {
         get
         {
            return childAction;
         }

         set
         {
            // The bit is set on every assignment, even when the value is unchanged, so any set
            // makes childAction appear in the next Dirty write.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
         }
      }

      /// <summary>
      /// Like the other read-only properties below, this has no setter; within this class only
      /// LoadFromXml assigns the backing field.
      /// </summary>
      public string GarviliaVersion
      {
         get
         {
            return garviliaVersion;
         }
      }

      public string FirmwareState
      {
         get
         {
            return firmwareState;
         }
      }

      public string OperState
      {
         get
         {
            return operState;
         }
      }

      public string PackageVersion
      {
         get
         {
            return packageVersion;
         }
      }

      public string PldVersion
      {
         get
         {
            return pldVersion;
         }
      }

      public string Sacl
      {
         get
         {
            return sacl;
         }
      }

      public void AddChild(ManagedObject mo)
      {
         // The cast means a ManagedObject that is not a UcsBase throws InvalidCastException here.
         child.Add((UcsBase)mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
      {
         WriteXml(w, "firmwareStatus", option);
      }

      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
      {
         // When nothing is dirty, a Dirty write produces no output at all, not even an empty
         // element.
         if ((option == WriteXmlOption.Dirty) && !IsDirty())
            return;

         w.WriteStartElement(localName);

         // Example: with option Dirty and dirtyMask0 equal to 0x10, the element gets only the
         // childAction attribute, followed by whatever childWriteXml emits for the children.
         if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareStatus.FLD_MASK0_CHILDACTION)))
         {
            w.WriteAttributeString("childAction", childAction);
         }

         // The read-only attributes are written only under AllConfig; any other option that is not
         // Dirty still writes childAction, dn, rn, status and the extra properties.
         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("garviliaVersion", garviliaVersion);
         }
         if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000001)))
         {
            w.WriteAttributeString("dn", dn);
         }

         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("firmwareState", firmwareState);
         }

         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("operState", operState);
         }

         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("packageVersion", packageVersion);
         }

         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("pldVersion", pldVersion);
         }
         if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000002)))
         {
            w.WriteAttributeString("rn", rn);
         }

         if (option == WriteXmlOption.AllConfig)
         {
            w.WriteAttributeString("sacl", sacl);
         }
         if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000004)))
         {
            w.WriteAttributeString("status", status);
         }
         if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000008)))
         {
            foreach (string x in xtraProperty.Keys)
            {
               // Keys go through FirstCharLower, the counterpart of the FirstCharUpper that
               // LoadFromXml applies when it stores them.
               w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
            }
         }
         // Children are written with the same option, inside this element and before its end tag.
         childWriteXml(w, option);

         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
      {
         // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
         // attribute node, where the property is always false.
         bool empty = r.IsEmptyElement;
         // The same handle is passed on to each child's LoadFromXml below.
         SetHandle(handle);

         while (r.MoveToNextAttribute())
         {
            try
            {
               // Matching is case-sensitive, so an attribute spelled with different casing lands
               // in xtraProperty instead of its field.
               switch (r.Name)
               {
                  case "childAction":
                     childAction = r.Value;
                     break;
                  case "garviliaVersion":
                     garviliaVersion = r.Value;
                     break;
                  case "dn":
                     dn = r.Value;
                     break;
                  case "firmwareState":
                     firmwareState = r.Value;
                     break;
                  case "operState":
                     operState = r.Value;
                     break;
                  case "packageVersion":
                     packageVersion = r.Value;
                     break;
                  case "pldVersion":
                     pldVersion = r.Value;
                     break;
                  case "rn":
                     rn = r.Value;
                     break;
                  case "sacl":
                     sacl = r.Value;
                     break;
                  case "status":
                     status = r.Value;
                     break;
                  default:
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            }
            catch
            {
               // If anything in the switch throws, the attribute is stored as an extra property
               // instead.
               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }

         // A self-closing element has no content and no end tag, so reading further would consume
         // the nodes that follow it.
         if (empty)
            return;
         // Each child loads itself and consumes nodes up to its own end tag, so the next
         // EndElement seen at this level closes this element; text and other node types are
         // skipped.
         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
            if (r.NodeType == XmlNodeType.Element)
            {
               // The XML element name chooses the class through ClassFactory, and the child is
               // added before it is loaded.
               UcsBase ump = ClassFactory.CreateObject(r.Name);
               child.Add(ump);
               ump.LoadFromXml(r, handle);
            }
         }
      }

      public static string MakeRn()
      {
         // This is the same rn that is passed as the third argument to UcsMoMeta below.
         return "fw-status";
      }

      public FirmwareStatus()
      {
      }

      static FirmwareStatus()
      {
         // Status is the only property declared ReadWrite; all others are ReadOnly, which matches
         // the read-only properties that have no setters.
         GarviliaVersionMeta = new UcsPropertyMeta("GarviliaVersion", "garviliaVersion", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{@"0-4294967295"});

         DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});

         // firmwareState is a comma-separated list of up to four mismatch flags, for example
         // "garvilia-firmware-mismatch,pld-firmware-mismatch".
         FirmwareStateMeta = new UcsPropertyMeta("FirmwareState", "firmwareState", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|no-firmware-mismatch|garvilia-firmware-mismatch|pld-firmware-mismatch),){0,3}(defaultValue|no-firmware-mismatch|garvilia-firmware-mismatch|pld-firmware-mismatch){0,1}", new string[]{}, new string[]{@"0-4294967295"});

         // The allowed values repeat the OPER_STATE_ constants in the same order.
         OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"activating", "auto-activating", "auto-updating", "bad-image", "failed", "faulty-state", "pending-next-boot", "pending-power-cycle", "ready", "rebooting", "rebuilding", "scheduled", "set-startup", "throttled", "updating", "upgrading"}, new string[]{@"0-4294967295"});

         PackageVersionMeta = new UcsPropertyMeta("PackageVersion", "packageVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{@"0-4294967295"});

         PldVersionMeta = new UcsPropertyMeta("PldVersion", "pldVersion", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{@"0-4294967295"});

         RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});

         // The pattern allows up to five comma-separated tokens from none, del, mod, addchild and
         // cascade, for example "del,mod"; four with a trailing comma and then one more.
         SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{@"0-4294967295"});

         // The pattern allows up to four comma-separated tokens from removed, created, modified
         // and deleted, for example "created,modified".
         StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

         // The nine property metas listed here do not include childAction, although WriteXml and
         // LoadFromXml handle it.
         Meta = new UcsMoMeta("FirmwareStatus", "firmwareStatus", "fw-status", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst"}, new string[] {"admin"}, new UcsPropertyMeta[] {GarviliaVersionMeta, DnMeta, FirmwareStateMeta, OperStateMeta, PackageVersionMeta, PldVersionMeta, RnMeta, SaclMeta, StatusMeta});
      }

      /// <summary>
      /// This holds the same single "admin" entry that is passed to UcsMoMeta in the static
      /// constructor.
      /// </summary>
      public static string[] AccessPrivilege = { "admin" };
   }
}
