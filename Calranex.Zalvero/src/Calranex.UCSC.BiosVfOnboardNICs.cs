/*
 * Holds one BIOS setting object with two settable strings, one for the 10 gigabit onboard LOM and
 * one for the gigabit onboard LOM, and converts it to and from XML. Each setter sets its own bit
 * in the inherited dirtyMask0. A Dirty write can therefore send one value without the other, while
 * an All write sends both along with dn, rn, status, childAction and any extra properties.
 * LoadFromXml fills fields from attributes, stores unknown attributes in xtraProperty, and loads
 * nested elements as children through ClassFactory. Only the admin privilege is listed for this
 * object.
 */
namespace Calranex.Zalvero
{
using System.Xml;
using Calranex.Ucs.Core;


public class BiosVfOnboardNIC : ZalveroManagedObject
{
      /// <summary>
      /// Both properties accept capitalised and lowercase spellings of enabled and disabled as
      /// separate constants, plus "platform-default". The metadata below lists all five strings for
      /// each property.
      /// </summary>
      public const string VP_ONBOARD10_GBIT_LOM_DISABLED = "Disabled";
      public const string VP_ONBOARD10_GBIT_LOM_ENABLED = "Enabled";
      public const string _VP_ONBOARD10_GBIT_LOM_DISABLED = "disabled";
      public const string _VP_ONBOARD10_GBIT_LOM_ENABLED = "enabled";
      public const string VP_ONBOARD10_GBIT_LOM_PLATFORM_DEFAULT = "platform-default";
      public const string VP_ONBOARD_GBIT_LOM_DISABLED = "Disabled";
      public const string VP_ONBOARD_GBIT_LOM_ENABLED = "Enabled";
      public const string _VP_ONBOARD_GBIT_LOM_DISABLED = "disabled";
      public const string _VP_ONBOARD_GBIT_LOM_ENABLED = "enabled";
      public const string VP_ONBOARD_GBIT_LOM_PLATFORM_DEFAULT = "platform-default";

    public BiosVfOnboardNIC()
    {
    }









    /// <summary>
    /// The two LOM values use separate bits: 10 gigabit is bit 4 (0x10) and gigabit is bit 5
    /// (0x20). Bits 0 to 3 still stand for dn, rn, status and extra properties.
    /// </summary>
    private const uint FLD_MASK0_VPONBOARD10GBITLOM    = 0x1<<4;

    private const uint FLD_MASK0_VPONBOARDGBITLOM    = 0x1<<5;
    /// <summary>
    /// 0x3F sets bits 0 through 5, one more than a single-value object, so MarkDirty also covers
    /// the second LOM field.
    /// </summary>
    private const uint FLD_MASK0 = 0x3Fu;
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }



    /// <summary>
    /// childAction is filled only while loading and is written only under the All option.
    /// </summary>
    private string childAction;
    private string vpOnboard10GbitLOM;
    private string vpOnboardGbitLOM;

    protected internal string ChildAction {
       get { return childAction; }
    }
    public string VpOnboard10GbitLOM
    {
       get { return vpOnboard10GbitLOM; }

       // This assignment ORs in 0x10 and leaves the gigabit bit alone.
       set { vpOnboard10GbitLOM = value; dirtyMask0 |= FLD_MASK0_VPONBOARD10GBITLOM;}
    }
    public string VpOnboardGbitLOM
    {
       get { return vpOnboardGbitLOM; }

       // This assignment ORs in 0x20. For example, setting VpOnboardGbitLOM to "disabled" on a new
       // object makes a Dirty write emit vpOnboardGbitLOM="disabled" and omit vpOnboard10GbitLOM,
       // dn, rn and status.
       set { vpOnboardGbitLOM = value; dirtyMask0 |= FLD_MASK0_VPONBOARDGBITLOM;}
    }
    /// <summary>
    /// The only privilege listed is admin, which matches the single entry in Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
    public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }




    /// <summary>
    /// The descriptors pair each public property name with its XML attribute name, and Meta
    /// collects them in write order, with the 10 gigabit field before the gigabit one.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// status accepts an empty string or one of four change words.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed"  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta VpOnboard10GbitLOMMeta = new UcsPropertyMeta("VpOnboard10GbitLOM", "vpOnboard10GbitLOM", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "Disabled", "Enabled", "disabled", "enabled", "platform-default"  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta VpOnboardGbitLOMMeta = new UcsPropertyMeta("VpOnboardGbitLOM", "vpOnboardGbitLOM", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "Disabled", "Enabled", "disabled", "enabled", "platform-default"  }, new string[] {"0-4294967295"});

    /// <summary>
    /// "Onboard-NIC" is the relative name, and MakeRn returns the same string.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardNIC", "biosVfOnboardNIC", "Onboard-NIC", _VersionMeta.Version151f, UcsMoMeta.AccessType.NamingProperty,
                                                                  new string[]{ },
                                                                  new string[]{ "admin" },
                                                                  new UcsPropertyMeta[] {  DnMeta, RnMeta, StatusMeta, VpOnboard10GbitLOMMeta, VpOnboardGbitLOMMeta });

    public static readonly UcsMoMeta ModularMeta = BiosVfOnboardNICModular.Meta;





    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // This overload passes the fixed element name biosVfOnboardNIC, which matches Meta.
        WriteXml(w, "biosVfOnboardNIC", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an object that IsDirty reports as unchanged writes nothing, not even an
        // empty element.
        if ((option == WriteXmlOption.Dirty) &&
            !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);

        // childAction is written only in a full write.
        if ((option == WriteXmlOption.All))
            w.WriteAttributeString("childAction", childAction);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0))
            w.WriteAttributeString("dn", dn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0))
            w.WriteAttributeString("rn", rn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0))
            w.WriteAttributeString("status", status);

        // Each LOM value has its own test, so after only one setter has run a Dirty write includes
        // only that attribute.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPONBOARD10GBITLOM) != 0))
            w.WriteAttributeString("vpOnboard10GbitLOM", vpOnboard10GbitLOM);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPONBOARDGBITLOM) != 0))
            w.WriteAttributeString("vpOnboardGbitLOM", vpOnboardGbitLOM);

        // All extra properties depend on bit 8 and are written after the LOM attributes. Keys are
        // lowercased at the first letter to undo the uppercasing done on load.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0))
            foreach (string key in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(key ), xtraProperty[key]);

        // Children are written with the same option before the element is closed, so they appear
        // nested inside it.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads the managed object from Xml.
    /// </summary>
    /// <param name="r">The XmlReader to load the managed object from.</param>
    /// <param name="handle">The UcsHandle.</param>
    /// <remarks>
    /// Loads the managed object from Xml.
    ///<br></br>
    /// The XmlReader contains the Xml of the attributes and values that the managed object holds. 
    ///<br></br>
    /// After the object is loaded, the managed object data can be accessed through the object properties.
    ///<br></br>
    /// </remarks>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is read before moving to the attributes, because on an attribute node
        // IsEmptyElement is false regardless of how the element was written.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);
        // Known attributes go straight into fields, bypassing the setters, so loading sets no
        // dirty bits here. Both LOM attributes are matched by exact, case-sensitive name, and any
        // other name ends up in xtraProperty with an uppercase first letter.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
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
                    case "vpOnboard10GbitLOM":
                        vpOnboard10GbitLOM = r.Value;
                        break;
                    case "vpOnboardGbitLOM":
                        vpOnboardGbitLOM = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // If a known assignment throws, the attribute is kept as an extra property
                // instead.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no child nodes or end tag, so reading on would consume the
        // parent's content.
        if(isEmptyElement)
        {
            return;
        }

        // This loop reads until the element's end tag. Each nested element becomes a child,
        // created by name for the handle's model type or the default model when no handle is
        // given, and the child reads its own subtree before control returns here.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            else if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle == null) ? default(ModelType) : ((ZalveroHandle)handle).ModelType);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
    }    

    public static string MakeRn() 
    {
        // The relative name is fixed, so MakeRn takes no arguments.
        string rn = "Onboard-NIC";
        
        return rn;
    }

}
/**
 **This is a auto-generated file**
 **Please do NOT alter this file**
 **/
}
