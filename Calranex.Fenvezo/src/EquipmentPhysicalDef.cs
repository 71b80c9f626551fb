/*
 * Holds the physical description of an equipment item as string attributes: size, weight, power
 * and temperature limits, operating voltages and policy ownership. LoadFromXml fills the fields
 * from an element's attributes, keeps any unrecognised or unparsable attribute in xtraProperty,
 * and builds a child object through ClassFactory for each nested element. The writable properties
 * record changes in the bit mask dirtyMask0. WriteXml reads that mask to emit every attribute,
 * only the changed ones, or just the writable and identifying ones. The static meta objects
 * describe each property's XML name, type, access and accepted values.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;


using Calranex.Ucs.Core;
using Calranex.Fenvezo;



/// <summary>
/// Dimensions and limits are strings, so one field can hold either numeric text or the
/// "not-applicable" value their metas accept.
/// </summary>
public class EquipmentPhysicalDef : FenvezoManagedObject
{
    /// <summary>
    /// Every *_NOT_APPLICABLE constant has the same text, and it matches the one extra allowed
    /// value listed in each numeric property meta.
    /// </summary>
    public const string DEPTH_NOT_APPLICABLE = "not-applicable";
    public const string HEIGHT_NOT_APPLICABLE = "not-applicable";
    public const string INT_ID_NONE = "none";
    public const string MAXIMUM_POWER_NOT_APPLICABLE = "not-applicable";
    public const string MAXIMUM_TEMPERATURE_NOT_APPLICABLE = "not-applicable";
    public const string MINIMUM_POWER_NOT_APPLICABLE = "not-applicable";
    public const string MINIMUM_TEMPERATURE_NOT_APPLICABLE = "not-applicable";
    public const string NOMINAL_POWER_NOT_APPLICABLE = "not-applicable";
    public const string NOMINAL_TEMPERATURE_NOT_APPLICABLE = "not-applicable";
    /// <summary>
    /// These three policy-owner values are the allowed list passed to PolicyOwnerMeta.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    public const string WEIGHT_NOT_APPLICABLE = "not-applicable";
    public const string WIDTH_NOT_APPLICABLE = "not-applicable";
    /// <summary>
    /// Bits 4 to 7 flag the four writable fields. Bits 0 to 3 are tested in WriteXml for dn, rn,
    /// status and extra properties, but no member here sets them one by one. Example: assigning
    /// Name ORs in 1 &lt;&lt; 6 = 64.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
    private const uint FLD_MASK0_DESCR = (uint)1 << 5;
    private const uint FLD_MASK0_NAME = (uint)1 << 6;
    private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;
    /// <summary>
    /// 0xFF covers bits 0 to 7, so it includes every bit that WriteXml tests.
    /// </summary>
    private const uint FLD_MASK0 = 0xFF;
    
    /// <summary>
    /// Hides the base member through "new" and holds a single empty string.
    /// </summary>
    public new static string[] AccessPrivilege = new string[] { "", };
    private string  childAction;
    private string  depth;
    private string  descr;
    private string  height;
    private string  intId;
    private string  maximumPower;
    private string  maximumTemperature;
    private string  minimumPower;
    private string  minimumTemperature;
    private string  name;
    private string  nominalPower;
    private string  nominalTemperature;
    private string  operatingVoltages;
    private uint  policyLevel;
    private string  policyOwner;
    private string  sacl;
    private string  weight;
    private string  width;

    /// <summary>
    /// Sets all dirty bits at once, so a following Dirty-mode WriteXml emits childAction, descr,
    /// dn, name, policyOwner, rn, status and the extra properties. It still omits the read-only
    /// measurements, which only All mode writes.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }

        set
        {
            // The new value is not compared with the old one, so assigning an unchanged value
            // still marks the field dirty.
            childAction = value;
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
        }
    }


    /// <summary>
    /// The pattern accepts an optional leading minus, digits and an optional dot followed by one to
    /// ten digits. "12.5" and "-3" match, but "1.2.3" does not. An empty string also matches,
    /// because every part is optional.
    /// </summary>
    public static readonly UcsPropertyMeta DepthMeta = new UcsPropertyMeta("Depth", "depth", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    /// <summary>
    /// Read-only properties have no setter, so their values come only from LoadFromXml.
    /// </summary>
    public string Depth { get { return depth; } }

    /// <summary>
    /// The cast throws InvalidCastException when mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }


    /// <summary>
    /// Descr permits letters, digits, space and a fixed set of punctuation, repeated zero to 256
    /// times.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_Write, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295"});

    public string Descr
    {
        get
        {
            return descr;
        }

        set
        {
            descr = value;
            dirtyMask0 |= FLD_MASK0_DESCR;
        }
    }


    /// <summary>
    /// Dn, Rn and Status have metas but no fields here; WriteXml and LoadFromXml use the inherited
    /// dn, rn and status.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly UcsPropertyMeta HeightMeta = new UcsPropertyMeta("Height", "height", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string Height { get { return height; } }


    /// <summary>
    /// intId is read and written as an XML attribute, but it has no entry in the Meta property
    /// list.
    /// </summary>
    protected internal string IntId { get { return intId; } }


    public static readonly UcsPropertyMeta MaximumPowerMeta = new UcsPropertyMeta("MaximumPower", "maximumPower", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string MaximumPower { get { return maximumPower; } }


    public static readonly UcsPropertyMeta MaximumTemperatureMeta = new UcsPropertyMeta("MaximumTemperature", "maximumTemperature", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string MaximumTemperature { get { return maximumTemperature; } }


    public static readonly UcsPropertyMeta MinimumPowerMeta = new UcsPropertyMeta("MinimumPower", "minimumPower", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string MinimumPower { get { return minimumPower; } }


    public static readonly UcsPropertyMeta MinimumTemperatureMeta = new UcsPropertyMeta("MinimumTemperature", "minimumTemperature", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string MinimumTemperature { get { return minimumTemperature; } }


    /// <summary>
    /// Name allows letters, digits, hyphen, dot, colon and underscore, zero to 16 of them.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_Write, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295"});

    public string Name
    {
        get
        {
            return name;
        }

        set
        {
            name = value;
            dirtyMask0 |= FLD_MASK0_NAME;
        }
    }


    public static readonly UcsPropertyMeta NominalPowerMeta = new UcsPropertyMeta("NominalPower", "nominalPower", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string NominalPower { get { return nominalPower; } }


    public static readonly UcsPropertyMeta NominalTemperatureMeta = new UcsPropertyMeta("NominalTemperature", "nominalTemperature", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string NominalTemperature { get { return nominalTemperature; } }


    /// <summary>
    /// Like Dn and Rn, this meta passes the numbers 0 and 510 where the others pass null, and it
    /// has no pattern.
    /// </summary>
    public static readonly UcsPropertyMeta OperatingVoltagesMeta = new UcsPropertyMeta("OperatingVoltages", "operatingVoltages", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295"});

    public string OperatingVoltages { get { return operatingVoltages; } }


    /// <summary>
    /// PolicyLevel is the only numeric field. It stays 0 when the attribute is absent and is parsed
    /// with XmlConvert.ToUInt32 when present.
    /// </summary>
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

    public uint PolicyLevel { get { return policyLevel; } }


    /// <summary>
    /// The policy properties and Sacl carry different version tags from the other properties.
    /// </summary>
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {  POLICY_OWNER_LOCAL,  POLICY_OWNER_PENDING_POLICY,  POLICY_OWNER_POLICY,  }, new string[] { "0-4294967295"});


    public string PolicyOwner
    {
        get
        {
            return policyOwner;
        }

        set
        {
            policyOwner = value;
            dirtyMask0 |= FLD_MASK0_POLICYOWNER;
        }
    }


    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// Sacl is a comma-separated list of up to five of the keywords none, del, mod, addchild and
    /// cascade, for example "del,mod".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"});

    public string Sacl { get { return sacl; } }


    /// <summary>
    /// Status follows the same comma-list form with up to four of removed, created, modified and
    /// deleted.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read_Write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});


    public static readonly UcsPropertyMeta WeightMeta = new UcsPropertyMeta("Weight", "weight", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string Weight { get { return weight; } }


    public static readonly UcsPropertyMeta WidthMeta = new UcsPropertyMeta("Width", "width", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
              new string[] {  "not-applicable",  }, new string[] { "0-4294967295"});

    public string Width { get { return width; } }


    /// <summary>
    /// Ties the class name, the XML element name "equipmentPhysicalDef", the relative name
    /// "physical" and all nineteen property metas together.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPhysicalDef", "equipmentPhysicalDef", "physical", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "" },
              new UcsPropertyMeta[] { DepthMeta,DescrMeta,DnMeta,HeightMeta,MaximumPowerMeta,MaximumTemperatureMeta,MinimumPowerMeta,MinimumTemperatureMeta,NameMeta,NominalPowerMeta,NominalTemperatureMeta,OperatingVoltagesMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta,WeightMeta,WidthMeta });


    /// <summary>
    /// Uses the class's own element name; the overload below lets a caller supply a different one.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "equipmentPhysicalDef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            return;

        w.WriteStartElement(localName);

        // Writable and identifying attributes are written in every mode except Dirty, and in Dirty
        // mode only when their bit is set.
        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            w.WriteAttributeString("childAction", childAction);

        // Read-only attributes are written only in All mode, so no dirty bit ever affects them.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("depth", depth);

        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
            w.WriteAttributeString("descr", descr);

        // Bit 0 (1u) stands for dn; no setter in this class sets it.
        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 1u)))
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("height", height);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("intId", intId);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("maximumPower", maximumPower);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("maximumTemperature", maximumTemperature);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("minimumPower", minimumPower);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("minimumTemperature", minimumTemperature);

        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
            w.WriteAttributeString("name", name);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nominalPower", nominalPower);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nominalTemperature", nominalTemperature);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operatingVoltages", operatingVoltages);

        // XmlConvert formats the number culture-independently, so it reads back through ToUInt32.
        // An object that was never loaded writes "0".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)))
            w.WriteAttributeString("policyOwner", policyOwner);

        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 2u)))
            w.WriteAttributeString("rn", rn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", sacl);

        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 4u)))
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("weight", weight);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("width", width);

        // Bit 3 (8u) gates all extra properties together. Keys are stored with their first letter
        // raised on load and lowered here, so "fooBar" becomes "FooBar" and is written back as
        // "fooBar".
        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 8u)))
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written with the same option, inside this element and before its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement must be read while the reader is still on the element. Once
        // MoveToNextAttribute moves onto an attribute, the property describes that attribute node
        // instead.
        bool empty = r.IsEmptyElement;

        // The same handle is passed to every child in the loop below.
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "depth":
                        depth = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "height":
                        height = r.Value;
                        break;

                    case "intId":
                        intId = r.Value;
                        break;

                    case "maximumPower":
                        maximumPower = r.Value;
                        break;

                    case "maximumTemperature":
                        maximumTemperature = r.Value;
                        break;

                    case "minimumPower":
                        minimumPower = r.Value;
                        break;

                    case "minimumTemperature":
                        minimumTemperature = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "nominalPower":
                        nominalPower = r.Value;
                        break;

                    case "nominalTemperature":
                        nominalTemperature = r.Value;
                        break;

                    case "operatingVoltages":
                        operatingVoltages = r.Value;
                        break;

                    case "policyLevel":
                        // Throws for non-numeric text or values outside 0 to 4294967295, which
                        // sends control to the catch block.
                        policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "policyOwner":
                        policyOwner = r.Value;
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

                    case "weight":
                        weight = r.Value;
                        break;

                    case "width":
                        width = r.Value;
                        break;

                    default:
                        // Unrecognised attributes are kept so that WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // A failed conversion, such as policyLevel="abc" or "-1", stores the raw text
                // under "PolicyLevel" and leaves the field at its previous value.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content, so reading further would consume nodes that
        // belong to the parent or siblings.
        if (empty) return;

        while (r.Read())
        {
            // This end tag is the element's own, because each child's LoadFromXml reads through
            // its own end tag before this loop resumes.
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            if (r.NodeType == XmlNodeType.Element)
            {
                // The element name selects the class to create; text and other non-element nodes
                // are skipped.
                UcsBase obj = ClassFactory.CreateObject(r.Name);

                // The child is attached before loading, so it stays in the list even if its own
                // loading throws.
                child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Method to create the instance relative name of the managed object from its property values
    /// </summary>
    public static new string MakeRn()
    {
        // The result is the same fixed "physical" for every instance whatever its property values,
        // matching the relative name given to Meta.
        return "physical";
    }
}

}
