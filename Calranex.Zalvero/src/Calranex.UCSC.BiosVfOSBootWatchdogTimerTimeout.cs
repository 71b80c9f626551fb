/*
 * Holds one BIOS setting object whose single settable value is an OS boot watchdog timeout string,
 * such as "10-minutes", and converts it to and from XML. Assigning the property sets a bit in the
 * inherited dirtyMask0, which WriteXml checks so that a Dirty write emits only flagged attributes.
 * An All write emits them all, including childAction. LoadFromXml copies the attributes into
 * fields, stores unknown ones in xtraProperty, and loads nested elements as children created
 * through ClassFactory. The static metadata and MakeRn fix the element name, the relative name and
 * the five accepted timeout values.
 */
namespace Calranex.Zalvero
{
using System.Xml;
using Calranex.Ucs.Core;


public class BiosVfOSBootWatchdogTimerTimeout : ZalveroManagedObject
{
      /// <summary>
      /// These are the timeout values as strings, with minutes written out, plus
      /// "platform-default"; VpOSBootWatchdogTimerTimeoutMeta lists the same five.
      /// </summary>
      public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_10_MINUTES = "10-minutes";
      public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_15_MINUTES = "15-minutes";
      public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_20_MINUTES = "20-minutes";
      public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_5_MINUTES = "5-minutes";
      public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT_PLATFORM_DEFAULT = "platform-default";

    public BiosVfOSBootWatchdogTimerTimeout()
    {
    }








    /// <summary>
    /// The timeout value uses bit 4 (0x10). Lower bits are read in WriteXml as dn (1), rn (2),
    /// status (4) and extra properties (8).
    /// </summary>
    private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMERTIMEOUT    = 0x1<<4;
    /// <summary>
    /// 0x1F covers bits 0 to 4, so MarkDirty makes a later Dirty write include every field and
    /// every extra property.
    /// </summary>
    private const uint FLD_MASK0 = 0x1Fu;
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }



    /// <summary>
    /// This field is set only while loading and is written only under the All option.
    /// </summary>
    private string childAction;
    private string vpOSBootWatchdogTimerTimeout;

    protected internal string ChildAction {
       get { return childAction; }
    }
    public string VpOSBootWatchdogTimerTimeout
    {
       get { return vpOSBootWatchdogTimerTimeout; }

       // Each assignment ORs in 0x10, whether or not the value changed. For example, setting
       // "15-minutes" on a new object leaves only that bit set, so a Dirty write produces
       // vpOSBootWatchdogTimerTimeout="15-minutes" with no dn, rn or status.
       set { vpOSBootWatchdogTimerTimeout = value; dirtyMask0 |= FLD_MASK0_VPOSBOOTWATCHDOGTIMERTIMEOUT;}
    }
    /// <summary>
    /// The same three privilege names appear in Meta, in a different order.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "user", "read-only" };
    public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }




    /// <summary>
    /// The descriptors map each public property name to its XML attribute name and are gathered
    /// into Meta below.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151x,
                   UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151x,
                   UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// status accepts an empty string or one of four change words.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151x,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed"  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta VpOSBootWatchdogTimerTimeoutMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerTimeout", "vpOSBootWatchdogTimerTimeout", typeof(string), _VersionMeta.Version151x,
                   UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "10-minutes", "15-minutes", "20-minutes", "5-minutes", "platform-default"  }, new string[] {"0-4294967295"});

    /// <summary>
    /// The third argument, "OS-Boot-Watchdog-Timer-Time-Out", is the relative name, and it is the
    /// same string that MakeRn returns.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerTimeout", "biosVfOSBootWatchdogTimerTimeout", "OS-Boot-Watchdog-Timer-Time-Out", _VersionMeta.Version151x, UcsMoMeta.AccessType.NamingProperty,
                                                                  new string[]{ },
                                                                  new string[]{ "admin", "read-only", "user" },
                                                                  new UcsPropertyMeta[] {  DnMeta, RnMeta, StatusMeta, VpOSBootWatchdogTimerTimeoutMeta });

    public static readonly UcsMoMeta ModularMeta = BiosVfOSBootWatchdogTimerTimeoutModular.Meta;





    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // This overload passes the fixed element name biosVfOSBootWatchdogTimerTimeout, which
        // matches Meta.
        WriteXml(w, "biosVfOSBootWatchdogTimerTimeout", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an object that IsDirty reports as unchanged returns before writing any
        // start tag.
        if ((option == WriteXmlOption.Dirty) &&
            !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);

        // childAction is included only in a full write.
        if ((option == WriteXmlOption.All))
            w.WriteAttributeString("childAction", childAction);

        // Under any option other than Dirty, the bit tests are skipped and each attribute is
        // written.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0))
            w.WriteAttributeString("dn", dn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0))
            w.WriteAttributeString("rn", rn);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0))
            w.WriteAttributeString("status", status);

        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPOSBOOTWATCHDOGTIMERTIMEOUT) != 0))
            w.WriteAttributeString("vpOSBootWatchdogTimerTimeout", vpOSBootWatchdogTimerTimeout);

        // Extra properties are controlled as a group by bit 8. Keys stored with an uppercase first
        // letter during load go out with a lowercase first letter.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0))
            foreach (string key in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(key ), xtraProperty[key]);

        // Children are written with the same option before the end tag, so they nest inside this
        // element.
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
        // This must be read before the attribute loop, because on an attribute node IsEmptyElement
        // is false even for a self-closing element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);

        // Known names are assigned to fields directly rather than through the setter, so loading
        // sets no dirty bits here. Unknown names go into xtraProperty with an uppercase first
        // letter.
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
                    case "vpOSBootWatchdogTimerTimeout":
                        vpOSBootWatchdogTimerTimeout = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // If assigning a known attribute throws, the value is stored as an extra property
                // instead of being lost.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has nothing more to read, and continuing would consume the
        // parent's nodes.
        if(isEmptyElement)
        {
            return;
        }

        // The loop stops at this element's end tag. Each nested element is created by name through
        // ClassFactory, using the handle's model type or the default when the handle is null, and
        // it reads its own subtree before the loop continues.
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
        // The relative name is constant, so MakeRn needs no arguments.
        string rn = "OS-Boot-Watchdog-Timer-Time-Out";
        
        return rn;
    }

}
/**
 **This is a auto-generated file**
 **Please do NOT alter this file**
 **/
}
