/*
 * Holds a managed object's power-profile settings as strings, moves them to and from XML, and
 * records in a bit mask which settings were changed. Each writable property's setter ORs its bit
 * into dirtyMask0, and MarkDirty sets all eleven bits at once. In WriteXml, Dirty writes only the
 * attributes whose bit is set, and writes nothing when IsDirty reports false. Default writes every
 * attribute, and the read-only ones appear only under Default. LoadFromXml fills the fields
 * straight from the attributes, keeps unknown attributes in xtraProperty and builds a child object
 * for each nested element.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AutoPowerProfile : ZalveroManagedObject
	{
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = AutoPowerProfileModular.Meta;
        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
        public const string CORR_ACTION_ALERT = "alert";
        public const string CORR_ACTION_ALERT_SHUTDOWN = "alert,shutdown";
        public const string CORR_ACTION_NONE = "none";
        public const string PRIORITY_DYNAMIC = "dynamic";
        public const string PRIORITY_MANUAL = "manual";
        // Property member variables.
            private string allowThrottle;
            private string childAction;
            private string corrAction;
            private string corrTime;
            private string powerLimitServer1;
            private string powerLimitServer2;
            private string priorServerId;
            private string priority;
            private string profileEnabled;
            private string profileType;
            private string suspendPeriod;
            /// <summary>
            /// Bits 4 to 10 belong to the seven writable properties. WriteXml tests bits 0 to 3
            /// literally, for dn, rn, status and the extra attributes.
            /// </summary>
            private const uint FLD_MASK0_ALLOWTHROTTLE = (uint)1 << 4;
            private const uint FLD_MASK0_CORRACTION = (uint)1 << 5;
            private const uint FLD_MASK0_CORRTIME = (uint)1 << 6;
            private const uint FLD_MASK0_PRIORSERVERID = (uint)1 << 7;
            private const uint FLD_MASK0_PRIORITY = (uint)1 << 8;
            private const uint FLD_MASK0_PROFILEENABLED = (uint)1 << 9;
            private const uint FLD_MASK0_SUSPENDPERIOD = (uint)1 << 10;
            /// <summary>
            /// 0x7FF sets bits 0 through 10, covering the four shared bits and the seven property
            /// bits. For example, 0x7FF &amp; FLD_MASK0_PRIORITY (0x100) is nonzero.
            /// </summary>
            private const uint FLD_MASK0 = 0x000007FF;
        public override void MarkDirty()
        {
          // Assigning the mask instead of OR-ing it sets every bit, so a following Dirty write
          // emits every attribute the Dirty path can emit.
          dirtyMask0 = FLD_MASK0;
        }

        public string AllowThrottle
        {
            get
            {
                return allowThrottle;
            }

            set
            {
                // The setter never compares values, so assigning an unchanged value still marks
                // allowThrottle for the next Dirty write.
                dirtyMask0 |= FLD_MASK0_ALLOWTHROTTLE;
                allowThrottle = value;
            }
        }

        /// <summary>
        /// childAction, powerLimitServer1, powerLimitServer2 and profileType have no setter and no
        /// dirty bit. Only LoadFromXml fills them.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CorrAction
        {
            get
            {
                return corrAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CORRACTION;
                corrAction = value;
            }
        }

        public string CorrTime
        {
            get
            {
                return corrTime;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CORRTIME;
                corrTime = value;
            }
        }

        public string PowerLimitServer1
        {
            get
            {
                return powerLimitServer1;
            }
        }

        public string PowerLimitServer2
        {
            get
            {
                return powerLimitServer2;
            }
        }

        public string PriorServerId
        {
            get
            {
                return priorServerId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PRIORSERVERID;
                priorServerId = value;
            }
        }

        public string Priority
        {
            get
            {
                return priority;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PRIORITY;
                priority = value;
            }
        }

        public string ProfileEnabled
        {
            get
            {
                return profileEnabled;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PROFILEENABLED;
                profileEnabled = value;
            }
        }

        public string ProfileType
        {
            get
            {
                return profileType;
            }
        }

        public string SuspendPeriod
        {
            get
            {
                return suspendPeriod;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SUSPENDPERIOD;
                suspendPeriod = value;
            }
        }

        /// <summary>
        /// The object is appended to the same child list that LoadFromXml fills from nested
        /// elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        
                /// Write as Xml.
          public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
          {
        
            WriteXml(w, "autoPowerProfile", option);
            
          }

	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
// Under Dirty, an object that is not dirty writes no element at all, not even an empty one.
if (option == WriteXmlOption.Dirty && !IsDirty()) {
    return;
}
        w.WriteStartElement(localName);
        
        // A writable attribute is skipped only when the option is Dirty and its bit is clear. Any
        // option other than Default or Dirty therefore writes every writable attribute.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALLOWTHROTTLE) != 0)
        {
            w.WriteAttributeString("allowThrottle", allowThrottle);
        }

        // The read-only attributes are written only under Default, so any other option leaves them
        // out regardless of the mask.
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CORRACTION) != 0)
        {
            w.WriteAttributeString("corrAction", corrAction);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CORRTIME) != 0)
        {
            w.WriteAttributeString("corrTime", corrTime);
        }

        // Within this class only MarkDirty sets bits 0 to 3. Under Dirty, dn, rn, status and the
        // extras therefore depend on those bits being set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 0)) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("powerLimitServer1", powerLimitServer1);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("powerLimitServer2", powerLimitServer2);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIORSERVERID) != 0)
        {
            w.WriteAttributeString("priorServerId", priorServerId);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIORITY) != 0)
        {
            w.WriteAttributeString("priority", priority);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROFILEENABLED) != 0)
        {
            w.WriteAttributeString("profileEnabled", profileEnabled);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("profileType", profileType);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 1)) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 2)) != 0)
        {
            w.WriteAttributeString("status", status);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUSPENDPERIOD) != 0)
        {
            w.WriteAttributeString("suspendPeriod", suspendPeriod);
        }

        // Extra attributes are written with their first letter lowered, which undoes the raise
        // done on load: "fooBar" is stored under "FooBar" and written back as "fooBar".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 3)) != 0)
            foreach (string key in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        // XmlWriter needs attributes before child content, so the children are written only after
        // every attribute.
        childWriteXml(w, option);
        
        w.WriteEndElement();
        }

	    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	    {
        // IsEmptyElement must be read before MoveToNextAttribute moves off the element node,
        // because on an attribute it reports false.
        var orgInputElemEmptyStatus = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
        try
        {
        switch (r.Name)
        {
        case "allowThrottle" :
                // Fields are assigned directly rather than through the setters, so loading sets no
                // dirty bits here.
                allowThrottle = r.Value;
                break;
        case "childAction" :
                childAction = r.Value;
                break;
        case "corrAction" :
                corrAction = r.Value;
                break;
        case "corrTime" :
                corrTime = r.Value;
                break;
        case "dn" :
                dn = r.Value;
                break;
        case "powerLimitServer1" :
                powerLimitServer1 = r.Value;
                break;
        case "powerLimitServer2" :
                powerLimitServer2 = r.Value;
                break;
        case "priorServerId" :
                priorServerId = r.Value;
                break;
        case "priority" :
                priority = r.Value;
                break;
        case "profileEnabled" :
                profileEnabled = r.Value;
                break;
        case "profileType" :
                profileType = r.Value;
                break;
        case "rn" :
                rn = r.Value;
                break;
        case "status" :
                status = r.Value;
                break;
        case "suspendPeriod" :
                suspendPeriod = r.Value;
                break;
        default:
            // An attribute with no matching field is kept under its name with the first letter
            // raised.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        } catch {   
                    // If anything in the switch throws, the attribute is stored as an extra in the
                    // same way.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
        }

        if (orgInputElemEmptyStatus)
        return;

        // This loop expects each child's LoadFromXml to read through its own end tag, as the
        // loaders in these classes do. The first EndElement seen is then this element's closing
        // tag.
        while (r.Read())
        {
       
            if (r.NodeType == XmlNodeType.EndElement)
                return;
          
            if (r.NodeType == XmlNodeType.Element)
            {
                // The factory picks the class by element name. The model type comes from the
                // handle, which must then be a ZalveroHandle, or defaults to ModelType.MO when no
                // handle is passed.
                UcsBase anUCSClassElem = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.MO);
                child.Add(anUCSClassElem);
                anUCSClassElem.LoadFromXml(r, handle);
            }
        }
	    }

     /// <summary>
     /// Returns a constant because no property takes part in this object's relative name.
     /// </summary>
     public static string MakeRn()
            {
                return "auto-prof";
            }
    }
}
