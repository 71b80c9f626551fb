/*
 * Models one diagnostics-controller object as a set of string fields that round-trip through XML.
 * LoadFromXml fills the fields from the current element's attributes, keeps unrecognised
 * attributes in xtraProperty, and builds child objects through ClassFactory from nested elements.
 * Setters on the writable properties record each change as a bit in dirtyMask0. WriteXml reads
 * those bits so that in Dirty mode only changed attributes are emitted. The static meta objects
 * describe each property's XML name, access type, allowed values and pattern.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class DiagSrvCtrl : FenvezoManagedObject
{
    public const string ADMIN_STATE_CANCEL = "cancel";
    public const string ADMIN_STATE_READY = "ready";
    public const string ADMIN_STATE_TRIGGER = "trigger";
    public const string END_TS_NEVER = "never";
    public const string END_TS_M_NEVER = "never";
    public const string OPER_STATE_CANCELLED = "cancelled";
    public const string OPER_STATE_COMPLETE = "complete";
    public const string OPER_STATE_FAILED = "failed";
    public const string OPER_STATE_IN_PROGRESS = "in-progress";
    public const string OPER_STATE_NOT_RUN = "not-run";
    public const string OPER_STATE_SCHEDULED = "scheduled";
    public const string START_TS_NEVER = "never";
    public const string START_TS_M_NEVER = "never";
    public const string TYPE_EFI = "EFI";
    public const string TYPE_FULL = "full";
    /// <summary>
    /// Each writable field owns one bit of dirtyMask0: adminState is 1 &lt;&lt; 4 = 16, childAction
    /// 32, runPolicyName 64 and type 128. Bits 0 to 3 (values 1, 2, 4, 8) are tested directly in
    /// WriteXml for dn, rn, status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_ADMINSTATE = 1 << (5 - 1);
    private const uint FLD_MASK0_CHILDACTION = 1 << (6 - 1);
    private const uint FLD_MASK0_RUNPOLICYNAME = 1 << (7 - 1);
    private const uint FLD_MASK0_TYPE = 1 << (8 - 1);
    /// <summary>
    /// (1 &lt;&lt; 8) - 1 = 255, every bit from 0 to 7. It covers the four field bits above and the
    /// four low bits that WriteXml checks for dn, rn, status and extra attributes.
    /// </summary>
    private const uint FLD_MASK0 = (1 << (8)) - 1;
    /// <summary>
    /// AdminState is read-write and its allowed values are the three ADMIN_STATE constants.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_CANCEL, ADMIN_STATE_READY, ADMIN_STATE_TRIGGER }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp pattern is a four-digit year, then two-digit month, day, hour, minute and
    /// second joined by '-', 'T' and ':', with an optional dot and three digits. "never" is also
    /// listed as an accepted value.
    /// </summary>
    public static readonly UcsPropertyMeta EndTsMeta = new UcsPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "never" }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta EndTsMMeta = new UcsPropertyMeta("EndTsM", "endTsM", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "never" }, new string[] { "0-18446744073709551615" });
    public static readonly UcsPropertyMeta ErrorDescrMeta = new UcsPropertyMeta("ErrorDescr", "errorDescr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ImgLocMeta = new UcsPropertyMeta("ImgLoc", "imgLoc", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta ImgNameMeta = new UcsPropertyMeta("ImgName", "imgName", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// A comma-separated list of at most seven of the listed words: up to six "word," pairs and one
    /// optional final word, so an empty string also matches.
    /// </summary>
    public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|stage-failed|test-failure|run-cancelled|component-error|stages-completed),){0,6}(defaultValue|not-applicable|stage-failed|test-failure|run-cancelled|component-error|stages-completed){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OPER_STATE_CANCELLED, OPER_STATE_COMPLETE, OPER_STATE_FAILED, OPER_STATE_IN_PROGRESS, OPER_STATE_NOT_RUN, OPER_STATE_SCHEDULED }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Names of up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'; an empty
    /// name also matches.
    /// </summary>
    public static readonly UcsPropertyMeta RunPolicyNameMeta = new UcsPropertyMeta("RunPolicyName", "runPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta StartTsMeta = new UcsPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "never" }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta StartTsMMeta = new UcsPropertyMeta("StartTsM", "startTsM", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "never" }, new string[] { "0-18446744073709551615" });
    /// <summary>
    /// Status is a comma-separated list of at most four of removed, created, modified and deleted.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { TYPE_EFI, TYPE_FULL }, new string[] { "0-4294967295" });
    /// <summary>
    /// Meta gathers the sixteen property metas declared above into one description of the object.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("DiagSrvCtrl", "diagSrvCtrl", "diag", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] { "DiagRslt", "DiagRunPolicy", "EtherServerIntFIo" }, new string[] { "admin", "pn-equipment", "pn-maintenance" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, EndTsMeta, EndTsMMeta, ErrorDescrMeta, ImgLocMeta, ImgNameMeta, OperQualifierMeta, OperStateMeta, RnMeta, RunPolicyNameMeta, SaclMeta, StartTsMeta, StartTsMMeta, StatusMeta, TypeMeta });

    /// <summary>
    /// Fields hold attribute strings exactly as read; nothing here parses them into numbers or
    /// times.
    /// </summary>
    private string adminState;
    private string  childAction;
    private string endTs;
    private string endTsM;
    private string errorDescr;
    private string imgLoc;
    private string imgName;
    private string operQualifier;
    private string operState;
    private string runPolicyName;
    private string sacl;
    private string startTs;
    private string startTsM;
    private string type;

    /// <summary>
    /// The same three strings that are passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
      "admin",
      "pn-equipment",
      "pn-maintenance"
    };

    /// <summary>
    /// Sets all eight low bits, so the next Dirty-mode WriteXml emits every dirty-gated attribute,
    /// including dn, rn, status and the extra attributes.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    public string AdminState
    {
      get
      {
        return adminState;
      }

      set
      {
        // The old value is not compared, so assigning the current value again still sets bit 16
        // and causes adminState to be written in Dirty mode.
        dirtyMask0 |= FLD_MASK0_ADMINSTATE;
        adminState = value;
      }
    }

    /// <summary>
    /// Only the owning assembly and subclasses can set this; each set marks bit 32.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return childAction;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_CHILDACTION;
        childAction = value;
      }
    }

    /// <summary>
    /// Read-only properties like this one get their values only from LoadFromXml and are written
    /// back only when WriteXml is called with All.
    /// </summary>
    public string EndTs
    {
      get
      {
        return endTs;
      }
    }

    public string EndTsM
    {
      get
      {
        return endTsM;
      }
    }

    public string ErrorDescr
    {
      get
      {
        return errorDescr;
      }
    }

    public string ImgLoc
    {
      get
      {
        return imgLoc;
      }
    }

    public string ImgName
    {
      get
      {
        return imgName;
      }
    }

    public string OperQualifier
    {
      get
      {
        return operQualifier;
      }
    }

    public string OperState
    {
      get
      {
        return operState;
      }
    }

    public string RunPolicyName
    {
      get
      {
        return runPolicyName;
      }

      set
      {
        // Marks bit 64 so runPolicyName is included in the next Dirty-mode write.
        dirtyMask0 |= FLD_MASK0_RUNPOLICYNAME;
        runPolicyName = value;
      }
    }

    public string Sacl
    {
      get
      {
        return sacl;
      }
    }

    public string StartTs
    {
      get
      {
        return startTs;
      }
    }

    public string StartTsM
    {
      get
      {
        return startTsM;
      }
    }

    public string Type
    {
      get
      {
        return type;
      }

      set
      {
        // Marks bit 128 so type is included in the next Dirty-mode write.
        dirtyMask0 |= FLD_MASK0_TYPE;
        type = value;
      }
    }

    /// <summary>
    /// Appends any managed object to child with no type check. childWriteXml later writes it inside
    /// this element.
    /// </summary>
    public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses "diagSrvCtrl" as the default element name; the overload below lets a caller choose
        // another.
        WriteXml(w, "diagSrvCtrl", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // In Dirty mode with nothing changed, returns before WriteStartElement, so not even an empty
      // element is produced.
      if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
        return;

      w.WriteStartElement(localName);
      // Writable and identifying attributes are written for any option except Dirty. Under Dirty
      // each needs its own bit: after only AdminState was set, dirtyMask0 is 16, and adminState is
      // the only one of these written.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
        w.WriteAttributeString("adminState", adminState);
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        w.WriteAttributeString("childAction", childAction);
      // Bit 1 << 0 = 1 gates dn.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << (1 - 1))) != 0))
        w.WriteAttributeString("dn", dn);
      // Read-only attributes are written only under All, never under Dirty or any other option.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("endTs", endTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("endTsM", endTsM);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("errorDescr", errorDescr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("imgLoc", imgLoc);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("imgName", imgName);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("operQualifier", operQualifier);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("operState", operState);
      // Bit 1 << 1 = 2 gates rn.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << (2 - 1))) != 0))
        w.WriteAttributeString("rn", rn);
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RUNPOLICYNAME) != 0))
        w.WriteAttributeString("runPolicyName", runPolicyName);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("sacl", sacl);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("startTs", startTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("startTsM", startTsM);
      // Bit 1 << 2 = 4 gates status.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << (3 - 1))) != 0))
        w.WriteAttributeString("status", status);
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
        w.WriteAttributeString("type", type);
      // Bit 1 << 3 = 8 gates all extra attributes together. Keys were stored with their first
      // letter upper-cased and are lowered back here, so "fooBar" read in is written out as
      // "fooBar" again.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << (4 - 1))) != 0))
      {
          foreach (string key in xtraProperty.Keys)
          {
              w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
          }
      }
      // Children come after all attributes, because XmlWriter accepts attributes only before an
      // element's content.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
    {
      // Captured before moving to attributes, because IsEmptyElement reads false once the reader
      // sits on an attribute node.
      bool isEmptyElement = r.IsEmptyElement;

      // The same handle is passed to every child loaded below.
      base.SetHandle(handle);

      while (r.MoveToNextAttribute())
      {
        try
        {
            // Fields are assigned directly, not through setters, so loading leaves dirtyMask0
            // untouched.
            switch (r.Name)
            {
                case "adminState":
                    adminState = r.Value;
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "endTs":
                    endTs = r.Value;
                    break;
                case "endTsM":
                    endTsM = r.Value;
                    break;
                case "errorDescr":
                    errorDescr = r.Value;
                    break;
                case "imgLoc":
                    imgLoc = r.Value;
                    break;
                case "imgName":
                    imgName = r.Value;
                    break;
                case "operQualifier":
                    operQualifier = r.Value;
                    break;
                case "operState":
                    operState = r.Value;
                    break;
                case "rn":
                    rn = r.Value;
                    break;
                case "runPolicyName":
                    runPolicyName = r.Value;
                    break;
                case "sacl":
                    sacl = r.Value;
                    break;
                case "startTs":
                    startTs = r.Value;
                    break;
                case "startTsM":
                    startTsM = r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "type":
                    type = r.Value;
                    break;
                // Unknown attribute names are kept with their first letter upper-cased, for
                // example "fooBar" becomes "FooBar".
                default:
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch
        {
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }

      // A self-closing element has no content or end tag. Reading on from here would consume nodes
      // that belong to whatever follows it.
      if (isEmptyElement)
        return;

        // Each nested element is created by name, added, and left to load itself up to its own
        // end. So the first EndElement seen at this level closes this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                child.Add(childUcsBase);
                childUcsBase.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// The relative name is the fixed string "diag"; it takes no arguments because nothing in it
    /// varies.
    /// </summary>
    public static string MakeRn()
    {
        return "diag";
    }
}
}
#pragma warning restore 1591
