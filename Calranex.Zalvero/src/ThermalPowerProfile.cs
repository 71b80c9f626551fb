using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    #region ThermalPowerProfile
    public class ThermalPowerProfile : ZalveroManagedObject
    {
        /// <summary>
        /// Bit layout of dirtyMask0: 1 = dn, 2 = rn, 4 = status, 8 = extra properties, 16 =
        /// profileEnabled, 32 = temperature.
        /// </summary>
        const uint FLD_MASK0_PROFILEENABLED = (uint)1u << 4;
        const uint FLD_MASK0_TEMPERATURE = (uint)1u << 5;
        /// <summary>
        /// 0x3f sets all six bits, so MarkDirty makes every writable attribute go out in Dirty
        /// mode.
        /// </summary>
        const uint FLD_MASK0 = (uint)0x3fu;
        /// <summary>
        /// No plain Meta is defined for this class. Metadata is taken from
        /// ThermalPowerProfileModular instead.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;

        public static readonly UcsMoMeta ModularMeta;
        
        static ThermalPowerProfile()
        {
            ModularMeta = ThermalPowerProfileModular.Meta;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104")]
        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};
        private string childAction;
        private string powerLimit;
        private string profileEnabled;
        private string profileType;
        private string temperature;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string PowerLimit
        {
            get
            {
                return powerLimit;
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
                // Setting the property marks it dirty even when the value is unchanged, so it is
                // re-sent on the next Dirty write.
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


        public string Temperature
        {
            get
            {
                return temperature;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TEMPERATURE;
                temperature = value;
            }
        } 
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        } 

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "thermalPowerProfile", option);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // In Dirty mode, a profile with no mask bits set writes nothing.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, powerLimit and profileType are never sent in Dirty mode, since they
            // have no setter and no mask bit.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn and status go out in Dirty mode only when their bits are set, which only
            // MarkDirty does in this class.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("powerLimit", powerLimit);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PROFILEENABLED) != 0))
            {
                w.WriteAttributeString("profileEnabled", profileEnabled);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("profileType", profileType);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TEMPERATURE) != 0))
            {
                w.WriteAttributeString("temperature", temperature);
            }
            // Extra properties are written back with their first letter lower-cased, which
            // reverses the upper-casing applied in LoadFromXml.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attribute walk, because IsEmptyElement no longer reflects the
            // element once the reader is on an attribute.
            bool isEmptyElem = r.IsEmptyElement;
	    this.SetHandle (handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "powerLimit":
                            {
                                powerLimit = r.Value;
                                break;
                            }
                        case "profileEnabled":
                            {
                                // Loading assigns the fields directly, not through the setters, so
                                // freshly read values do not set any dirty bits.
                                profileEnabled = r.Value;
                                break;
                            }
                        case "profileType":
                            {
                                profileType = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "temperature":
                            {
                                temperature = r.Value;
                                break;
                            }
                        default:
                            {
                                // Attributes this class does not recognize are kept so they are
                                // echoed back on a full write.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read.
            if (isEmptyElem)
                return;

            // Stops at the first EndElement. Nested children consume their own end tags inside
            // their LoadFromXml.
            while ( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement){
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = (UcsBase)ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.All));
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        public static string MakeRn()
        {
            // The rn is fixed because only one thermal profile exists under its parent.
            return "thermal-prof";
        }

        public ThermalPowerProfile():base()
        {
        }
    }
    #endregion

} 
