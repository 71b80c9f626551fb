/*
 * Holds one BIOS setting object whose single settable value is an OS boot watchdog timer policy
 * string, and converts it to and from XML. The property setter sets a bit in the inherited
 * dirtyMask0. WriteXml reads those bits so that a Dirty write emits only the flagged attributes,
 * while an All write emits every attribute. LoadFromXml fills the fields from the element's
 * attributes, keeps unknown attributes in xtraProperty, and builds child objects through
 * ClassFactory for nested elements. The static metadata and MakeRn give the object's fixed
 * relative name and the values it accepts.
 */
namespace Calranex.Zalvero
{
using System.Xml;
using Calranex.Ucs.Core;


public class BiosVfOSBootWatchdogTimerPolicy : ZalveroManagedObject
{
      /// <summary>
      /// These are the wire values accepted for VpOSBootWatchdogTimerPolicy; the same four strings
      /// are listed in VpOSBootWatchdogTimerPolicyMeta.
      /// </summary>
      public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_DO_NOTHING = "do-nothing";
      public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_PLATFORM_DEFAULT = "platform-default";
      public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_POWER_OFF = "power-off";
      public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY_RESET = "reset";

    public BiosVfOSBootWatchdogTimerPolicy()
    {
    }








    /// <summary>
    /// Bit 4 of dirtyMask0 marks the policy value. WriteXml reads bits 0 to 3 as dn (1), rn (2),
    /// status (4) and the extra properties (8).
    /// </summary>
    private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMERPOLICY    = 0x1<<4;
    /// <summary>
    /// 0x1F sets bits 0 through 4, so after MarkDirty a Dirty write emits dn, rn, status, the
    /// policy and every extra property.
    /// </summary>
    private const uint FLD_MASK0 = 0x1Fu;
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }



    /// <summary>
    /// This field is filled only by LoadFromXml, because the property has no setter, and WriteXml
    /// emits it only under the All option.
    /// </summary>
    private string childAction;
    private string vpOSBootWatchdogTimerPolicy;

    protected internal string ChildAction {
       get { return childAction; }
    }
    public string VpOSBootWatchdogTimerPolicy
    {
       get { return vpOSBootWatchdogTimerPolicy; }

       // Every assignment ORs in 0x10, even when the value does not change. For example, a new
       // object set to "reset" and then written with Dirty gets the attribute
       // vpOSBootWatchdogTimerPolicy="reset" and no dn, rn, status or extra attributes, because
       // bits 1, 2, 4 and 8 stay clear.
       set { vpOSBootWatchdogTimerPolicy = value; dirtyMask0 |= FLD_MASK0_VPOSBOOTWATCHDOGTIMERPOLICY;}
    }
    /// <summary>
    /// These are the same three privilege names that Meta lists, in a different order.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "user", "read-only" };
    public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }




    /// <summary>
    /// Each property descriptor pairs a public name with its XML attribute name, and Meta collects
    /// them in the order dn, rn, status, policy.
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

    public static readonly UcsPropertyMeta VpOSBootWatchdogTimerPolicyMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerPolicy", "vpOSBootWatchdogTimerPolicy", typeof(string), _VersionMeta.Version151f,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "do-nothing", "platform-default", "power-off", "reset"  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Meta links the class to the element name biosVfOSBootWatchdogTimerPolicy and to the same
    /// relative name that MakeRn returns.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerPolicy", "biosVfOSBootWatchdogTimerPolicy", "OS-Boot-Watchdog-Timer-Policy", _VersionMeta.Version151f, UcsMoMeta.AccessType.NamingProperty,
                                                                  new string[]{ },
                                                                  new string[]{ "admin", "read-only", "user" },
                                                                  new UcsPropertyMeta[] {  DnMeta, RnMeta, StatusMeta, VpOSBootWatchdogTimerPolicyMeta });

    public static readonly UcsMoMeta ModularMeta = BiosVfOSBootWatchdogTimerPolicyModular.Meta;





    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // This overload passes the fixed element name, so the tag written always matches the one
        // in Meta.
        WriteXml(w, "biosVfOSBootWatchdogTimerPolicy", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, when IsDirty reports nothing to write, no element is written at all, not
        // even an empty one.
        if ((option == WriteXmlOption.Dirty) &&
            !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // childAction is written only for a full write; a Dirty write never includes it.
        if ((option == WriteXmlOption.All))
            w.WriteAttributeString("childAction", childAction);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0))
            w.WriteAttributeString("dn", dn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0))
            w.WriteAttributeString("rn", rn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0))
            w.WriteAttributeString("status", status);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPOSBOOTWATCHDOGTIMERPOLICY) != 0))
            w.WriteAttributeString("vpOSBootWatchdogTimerPolicy", vpOSBootWatchdogTimerPolicy);

        // All extra properties share bit 8, so they are written together or not at all. Their keys
        // were stored with an uppercase first letter on load and are lowercased again here.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0))
            foreach (string key in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(key ), xtraProperty[key]);

        // Children are written inside this element, before it is closed, with the same option.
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
        // This is read before moving to the attributes, because once the reader is on an attribute
        // node IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);
        // Known attributes go straight into the fields without using the setter, so loading sets
        // no dirty bits here. Any other attribute name is stored in xtraProperty with its first
        // letter uppercased.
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
                    case "vpOSBootWatchdogTimerPolicy":
                        vpOSBootWatchdogTimerPolicy = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // If storing a known attribute throws, its value is kept as an extra property
                // instead.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no children and no end tag, so reading further here would run
        // into the parent's content.
        if(isEmptyElement)
        {
            return;
        }

        // This loop reads until the element's own end tag. Each nested element becomes a child,
        // created by name for the handle's model type, or the default model when no handle is
        // given. The child then loads itself and consumes its own subtree.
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

    /// <summary>
    /// MakeRn takes no arguments because the relative name has no variable part; it matches the
    /// name given in Meta.
    /// </summary>
    public static string MakeRn() 
    {
        string rn = "OS-Boot-Watchdog-Timer-Policy";
        
        return rn;
    }

}
/**
 **This is a auto-generated file**
 **Please do NOT alter this file**
 **/
}
