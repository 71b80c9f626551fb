using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
public class EquipmentSwitchCapProvider : Calranex.Fenvezo.FenvezoManagedObject
{

public const string DELETED_FALSE = "false";
public const string DELETED_NO = "no";
public const string DELETED_TRUE = "true";
public const string DELETED_YES = "yes";
public const string DEPRECATED_FALSE = "false";
public const string DEPRECATED_NO = "no";
public const string DEPRECATED_TRUE = "true";
public const string DEPRECATED_YES = "yes";

private const uint FLD_MASK0_CHILDACTION = 0x10;
private const uint FLD_MASK0_MODEL = 0x20;
private const uint FLD_MASK0_PROMCARDTYPE = 0x40;
private const uint FLD_MASK0_REVISION = 0x80;
private const uint FLD_MASK0_VENDOR = 0x100;
private const uint FLD_MASK0 = 0x1ff;

public override void MarkDirty()
{
this.dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction
{
get
{
 return this.childAction;
}
set
{
this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
this.childAction = value;
}
}
public string Deleted
{
get
{
 return this.deleted;
}
}
public string Deprecated
{
get
{
 return this.deprecated;
}
}
public uint ElementLoadFailures
{
get
{
 return this.elementLoadFailures;
}
}
public uint ElementsLoaded
{
get
{
 return this.elementsLoaded;
}
}
public uint ExpectedMemory
{
get
{
 return this.expectedMemory;
}
}
public uint Gencount
{
get
{
 return this.gencount;
}
}
public uint LoadErrors
{
get
{
 return this.loadErrors;
}
}
public uint LoadWarnings
{
get
{
 return this.loadWarnings;
}
}
public string MgmtPlaneVer
{
get
{
 return this.mgmtPlaneVer;
}
}
public string Model
{
get
{
 return this.model;
}
set
{
this.dirtyMask0 |= FLD_MASK0_MODEL;
this.model = value;
}
}
public ushort PromCardType
{
get
{
 return this.promCardType;
}
set
{
this.dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
this.promCardType = value;
}
}
public string Revision
{
get
{
 return this.revision;
}
set
{
this.dirtyMask0 |= FLD_MASK0_REVISION;
this.revision = value;
}
}
public string Sacl
{
get
{
 return this.sacl;
}
}
public string Vendor
{
get
{
 return this.vendor;
}
set
{
this.dirtyMask0 |= FLD_MASK0_VENDOR;
this.vendor = value;
}
}

    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "equipmentSwitchCapProvider", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("deleted", deleted); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("deprecated", deprecated); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("expectedMemory", XmlConvert.ToString(expectedMemory)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("gencount", XmlConvert.ToString(gencount)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0) { w.WriteAttributeString("model", model); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0) { w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType)); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0) { w.WriteAttributeString("revision", revision); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) { w.WriteAttributeString("vendor", vendor); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
        {
            foreach (string name in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }



    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "childAction":
                        childAction = r.Value; break;
                case "deleted":
                        deleted = r.Value; break;
                case "deprecated":
                        deprecated = r.Value; break;
                case "dn":
                        dn = r.Value; break;
                case "elementLoadFailures":
                        elementLoadFailures = XmlConvert.ToUInt32(r.Value); break;
                case "elementsLoaded":
                        elementsLoaded = XmlConvert.ToUInt32(r.Value); break;
                case "expectedMemory":
                        expectedMemory = XmlConvert.ToUInt32(r.Value); break;
                case "gencount":
                        gencount = XmlConvert.ToUInt32(r.Value); break;
                case "loadErrors":
                        loadErrors = XmlConvert.ToUInt32(r.Value); break;
                case "loadWarnings":
                        loadWarnings = XmlConvert.ToUInt32(r.Value); break;
                case "mgmtPlaneVer":
                        mgmtPlaneVer = r.Value; break;
                case "model":
                        model = r.Value; break;
                case "promCardType":
                        promCardType = XmlConvert.ToUInt16(r.Value); break;
                case "revision":
                        revision = r.Value; break;
                case "rn":
                        rn = r.Value; break;
                case "sacl":
                        sacl = r.Value; break;
                case "status":
                        status = r.Value; break;
                case "vendor":
                        vendor = r.Value; break;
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

        if (isEmpty) { return; }

        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) { break; }
            if (r.NodeType != XmlNodeType.Element) { continue; }
            UcsBase obj = ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, handle);
        }
    }

    public static string MakeRn(string vendor, string model, string revision)
    {
        return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
    }

#region Mo Meta
public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES, }, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES, }, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta ExpectedMemoryMeta = new UcsPropertyMeta("ExpectedMemory", "expectedMemory", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {}, new string[] {"0-4294967295", });

public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentSwitchCapProvider", "equipmentSwitchCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"EquipmentBeaconCapProvider", "EquipmentBreakoutCap", "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentNonCopperPassiveCap", "EquipmentPfcMmuCap", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPortGroupAggregationDef", "EquipmentPortGroupSwComplexDef", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "EquipmentSwitchCap", "EquipmentUnifiedPortCapProvider", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint", }, new string [] {""}
, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, ExpectedMemoryMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta, }
);

#endregion
#region Mo Meta
public static string[] AccessPrivilege = {""};
#endregion

        private string childAction;
        private string deleted;
        private string deprecated;
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint expectedMemory;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
    }
}
