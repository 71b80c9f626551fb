/*
 * Maps a profile object, whose attributes are all strings, to and from an XML element named
 * "customPowerProfile". Each public setter ORs a bit into dirtyMask0, and WriteXml in Dirty mode
 * reads those bits to write only the changed attributes. LoadFromXml assigns fields directly, puts
 * unknown attributes into xtraProperty, then builds nested elements through ClassFactory and loads
 * each one recursively. ChildAction and ProfileType have no setter and no bit, so only LoadFromXml
 * fills them, and only the All option writes them.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    public class CustomPowerProfile : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = null;

        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.CustomPowerProfileModular.Meta;

        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};
        /// <summary>
        /// Values that CorrAction may take; the setter stores any string without checking against
        /// these.
        /// </summary>
        public const string CORR_ACTION_ALERT = "alert";
        public const string CORR_ACTION_ALERT_SHUTDOWN = "alert,shutdown";
        public const string CORR_ACTION_NONE = "none";
        /// <summary>
        /// Each settable field has its own bit from 0x10 upward; WriteXml tests the lower bits 0x1,
        /// 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ALLOWTHROTTLE = 0x10;
        private const uint FLD_MASK0_CORRACTION = 0x20;
        private const uint FLD_MASK0_CORRTIME = 0x40;
        private const uint FLD_MASK0_POWERLIMIT = 0x80;
        private const uint FLD_MASK0_PROFILEENABLED = 0x100;
        private const uint FLD_MASK0_SUSPENDPERIOD = 0x200;
        /// <summary>
        /// 0x3ff sets all ten bits from 0x1 through 0x200, covering every field bit above plus the
        /// four lower ones.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;

        private string allowThrottle;
        private string childAction;
        private string corrAction;
        private string corrTime;
        private string powerLimit;
        private string profileEnabled;
        private string profileType;
        private string suspendPeriod;

        public CustomPowerProfile() 
        {
        }

        public override void MarkDirty() 
        {
            // Assigns rather than ORs, so afterwards a Dirty write emits every attribute except
            // childAction and profileType, which have no bit.
            dirtyMask0 = FLD_MASK0;        
        }

        public  string AllowThrottle
        {
            get { return allowThrottle; }
            // The bit is set even when the new value equals the old one, so assigning an unchanged
            // value still marks it for a Dirty write; for example, setting AllowThrottle and then
            // CorrTime leaves 0x10 | 0x40 = 0x50.
            set
            {
                dirtyMask0 |= FLD_MASK0_ALLOWTHROTTLE;
                this.allowThrottle = value;
            }
        }

        /// <summary>
        /// Read-only and without a dirty bit; its value comes only from the "childAction" attribute
        /// in LoadFromXml.
        /// </summary>
        protected internal  string ChildAction
        {
            get { return childAction; }
        }

        public  string CorrAction
        {
            get { return corrAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CORRACTION;
                this.corrAction = value;
            }
        }

        public  string CorrTime
        {
            get { return corrTime; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CORRTIME;
                this.corrTime = value;
            }
        }

        public  string PowerLimit
        {
            get { return powerLimit; }
            set
            {
                dirtyMask0 |= FLD_MASK0_POWERLIMIT;
                this.powerLimit = value;
            }
        }

        public  string ProfileEnabled
        {
            get { return profileEnabled; }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROFILEENABLED;
                this.profileEnabled = value;
            }
        }

        public  string ProfileType
        {
            // Like ChildAction, this is set only by LoadFromXml.
            get { return profileType; }
        }

        public  string SuspendPeriod
        {
            get { return suspendPeriod; }
            set
            {
                dirtyMask0 |= FLD_MASK0_SUSPENDPERIOD;
                this.suspendPeriod = value;
            }
        }

        public  void AddChild(ManagedObject mo)
        {
            // The direct cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public static string MakeRn()
        {
                // Takes no arguments, so every instance gets the same relative name.
                return ("cust-prof");
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name to the overload below.
            WriteXml(w, "customPowerProfile", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object writes nothing in Dirty
            // mode, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty ())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every check of this form passes for any option other than Dirty; under Dirty it
            // needs its bit, so a mask of 0x30 writes only allowThrottle and corrAction among
            // these attributes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ALLOWTHROTTLE) != 0) /* 0x10 */)
            {
                    w.WriteAttributeString("allowThrottle", allowThrottle);
            }
            // Passes only for All, so neither Dirty nor any other option writes childAction.
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CORRACTION) != 0) /* 0x20 */)
            {
                    w.WriteAttributeString("corrAction", corrAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CORRTIME) != 0) /* 0x40 */)
            {
                    w.WriteAttributeString("corrTime", corrTime);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0) /* 0x1 */)
            {
                    w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POWERLIMIT) != 0) /* 0x80 */)
            {
                    w.WriteAttributeString("powerLimit", powerLimit);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROFILEENABLED) != 0) /* 0x100 */)
            {
                    w.WriteAttributeString("profileEnabled", profileEnabled);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("profileType", profileType);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0) /* 0x2 */)
            {
                    w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0) /* 0x4 */)
            {
                    w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SUSPENDPERIOD) != 0) /* 0x200 */)
            {
                    w.WriteAttributeString("suspendPeriod", suspendPeriod);
            }
            // Bit 0x8 gates all extra properties as one group; FirstCharLower reverses the
            // FirstCharUpper applied to these keys during loading.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0) /* 0x8 */)
            {
                foreach (string property in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(property), (string)xtraProperty[property]);
                }
            }
            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute moves the reader off the element node, after
            // which IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while ( r.MoveToNextAttribute() ) 
            {
                try {
                    switch (r.Name)
                    {
                        case "allowThrottle":
                            this.allowThrottle = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "corrAction":
                            this.corrAction = r.Value;
                            break;
                        case "corrTime":
                            this.corrTime = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "powerLimit":
                            this.powerLimit = r.Value;
                            break;
                        case "profileEnabled":
                            this.profileEnabled = r.Value;
                            break;
                        case "profileType":
                            this.profileType = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspendPeriod":
                            this.suspendPeriod = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // If the assignment in the switch throws, the attribute is stored as an extra
                    // property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // nodes that follow it.
            if ( isEmptyElement )
            {
                return;
            }
            // Each child's recursive LoadFromXml consumes its own end tag, so the first EndElement
            // seen here closes this element; text and other node types are skipped.
            while ( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // With no handle the factory is asked for ModelType.NONE; with a handle, it
                    // must be an ZalveroHandle or the cast throws.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.NONE);
                    // The child is added to the list before it loads, so it stays in the list even
                    // if its own loading throws.
                    child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }
            }
        }
    }

}
