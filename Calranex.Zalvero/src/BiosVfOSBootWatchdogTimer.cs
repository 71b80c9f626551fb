///<summary>
/// OS Boot Watch dog timer setting
///</summary>
using System;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Zalvero {
    /// <summary>
    /// Singleton BIOS token object for the OS boot watchdog timer, serialized as element
    /// biosVfOSBootWatchdogTimer, with changes tracked in dirtyMask0.
    /// </summary>
    public class BiosVfOSBootWatchdogTimer : ZalveroManagedObject {


    #region Constructors
        public BiosVfOSBootWatchdogTimer():base(){}
    #endregion

        /// <summary>
        /// Sets every FLD_MASK0 bit so the next Dirty write sends all gated attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0  = FLD_MASK0;
        }

        // Method to add the child Managed Objects to the given Parent
        public void AddChild( ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        // This method writes the root XML tag 
        // everything must be called from here to maintain sanity
        // any overwrites needed are taken care of by this method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfOSBootWatchdogTimer", option);
        }

        /// <summary>
        /// Writes nothing in Dirty mode when no bit is set. In other modes each attribute is
        /// written, and childAction only in All mode.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // The setting's bit is 0x10, while dn, rn, status and the extra-property group hold
            // 0x01, 0x02, 0x04 and 0x08.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10u) != 0)
            {
                w.WriteAttributeString("vpOSBootWatchdogTimer", this.vpOSBootWatchdogTimer);
            }
            // All extra properties are written or skipped as one group under bit 0x08, with their
            // keys converted back to lower-first-char names.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before the end tag, with the same option passed down.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute traversal, because afterwards the reader sits on an
            // attribute rather than the element.
            var has_child = !r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned without their setters, so parsing sets no dirty bits.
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
                        case "vpOSBootWatchdogTimer":
                            this.vpOSBootWatchdogTimer = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored for round-trip. A duplicate name
                            // throws inside the try, and the catch retries the same Add.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so it must return here.
            if (!has_child)
            {
                return;
            }
            // Ends at this element's own close tag. Child elements are loaded recursively and each
            // consumes its own subtree.
            while (r.Read())
            {
                // If the node type is an end element, return
                if (r.NodeType == XmlNodeType.EndElement)
                {
				    return;
                }
                // If we are at an element, read it in
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type is CLASSIC when there is no handle. A handle that is not an
                    // ZalveroHandle fails the cast.
                    var obj  = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        // This method creates an Rn string based on the current values and available user defined Named values
        public static string MakeRn() {
            // Constant rn for this singleton, kept equal to the rn in Meta.
            return "OS-Boot-Watchdog-Timer-Param";

        }
    #region Managed Object Properties

        /// <summary>
        /// 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
        private const uint FLD_MASK0_VPOSBOOTWATCHDOGTIMER = 0x10u;

        ///<summary>
        /// [ManagedObject EntityInfo Start]
        /// [EntityMeta ManagedObjectKlass="BiosVfOSBootWatchdogTimer" ModelTypes="CLASSIC" ManagedObjectClass="BiosVfOSBootWatchdogTimer" Singleton="true" RestBaseUrl="mo/" CoreVersion="1.0.1" CobraVersion="2.0(2)"]
        /// [ClassMeta Rn-BiosVfOSBootWatchdogTimer~LongName-OS Boot Watchdog Timer Param~Help-OS Boot Watch dog timer setting. true - Disabled. true - Enabled. true - platform-default.]
        /// [EntityMeta-End]
        /// [ManagedObject-EntityInfo-End]
        ///</summary>


        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerMeta = new UcsPropertyMeta("VpOSBootWatchdogTimer", "vpOSBootWatchdogTimer", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_OSBOOT_WATCHDOG_TIMER_DISABLED, VP_OSBOOT_WATCHDOG_TIMER_ENABLED, _VP_OSBOOT_WATCHDOG_TIMER_DISABLED, _VP_OSBOOT_WATCHDOG_TIMER_ENABLED, VP_OSBOOT_WATCHDOG_TIMER_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});

        #region Base Class Methods and Properties
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        #endregion

        #region Constants

        ///<summary>
        /// Constant Disabled
        /// select this option to disable OS Watchdog timer.
        ///</summary>
        public const string VP_OSBOOT_WATCHDOG_TIMER_DISABLED = "Disabled";

        ///<summary>
        /// Constant Enabled
        /// select this option to enable OS Watchdog timer.
        ///</summary>
        public const string VP_OSBOOT_WATCHDOG_TIMER_ENABLED = "Enabled";

        /// <exclude />
        public const string _VP_OSBOOT_WATCHDOG_TIMER_DISABLED = "disabled";

        /// <exclude />
        public const string _VP_OSBOOT_WATCHDOG_TIMER_ENABLED = "enabled";

        ///<summary>
        /// Constant platform_default
        /// Platform default value.
        ///</summary>
        public const string VP_OSBOOT_WATCHDOG_TIMER_PLATFORM_DEFAULT = "platform-default";
        #endregion

        #region Constructor

        #endregion
        #region Properties


        private string childAction;

        ///<summary>
        /// OS Boot Watch dog timer setting
        ///</summary>
	#region WS-MGMT Properties
        private string vpOSBootWatchdogTimer;
        public string VpOSBootWatchdogTimer {
            get {
                return vpOSBootWatchdogTimer; 
            }
            set { 
                vpOSBootWatchdogTimer = value; 
                // Only this setter records the change. Loading from XML writes the field directly
                // and leaves it clean.
                dirtyMask0 |= FLD_MASK0_VPOSBOOTWATCHDOGTIMER;
            }
        }
    #endregion

        #endregion

    #region fenvezo Properties

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Dn" version="1.0" r="rw" w="rw" p="0" m="255" a="defined-only" c=""] 
        /// [ClassWide] [Key] [Path="Mo.Dn"] [Help="The Distinguished Name uniquely identifies the managed object instance on its managed device."]
        /// [PropMap PropertyHolder="meta.mo.Dn"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Rn" version="1.0" r="rw" w="rw" p="0" m="255" a="defined-only" c=""] 
        /// [ClassWide] [Path="Mo.Rn"] [Help="The Relative Name uniquely identifies the managed object within its context."]
        /// [PropMap PropertyHolder="meta.mo.Rn"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Status" version="1.0" r="rw" w="rw" p="0" a="read-only" c=""] 
        /// [ClassWide] [OpSet Set="true"] [Changes="Created/Deleted"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

    #endregion

    #region fenvezo Meta

    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimer", "biosVfOSBootWatchdogTimer", "OS-Boot-Watchdog-Timer-Param", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only" , "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpOSBootWatchdogTimerMeta
    }
    );

    /// <summary>
    /// Modular-model meta, taken from the separate Modular class.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = BiosVfOSBootWatchdogTimerModular.Meta;
    #endregion


        // End of package file

        #endregion // Fenvezo Managed Properties
        #region Access Privilege

        // Privilege values as a array
        public static string[] AccessPrivilege = new string[] {
            "admin" , "user" , "read-only"            };
    #endregion
    }//End of class
}//End of namespace
