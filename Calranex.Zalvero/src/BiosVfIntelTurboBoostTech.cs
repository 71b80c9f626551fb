namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Data object for the turbo boost BIOS setting, with the same layout and dirty-bit scheme as
    /// the hyper-threading object.
    /// </summary>
    public class BiosVfIntelTurboBoostTech : ZalveroManagedObject
    {
        public static readonly UcsMoMeta ModularMeta;

        public const string VP_INTEL_TURBO_BOOST_TECH_DISABLED = "Disabled";

        public const string VP_INTEL_TURBO_BOOST_TECH_ENABLED = "Enabled";

        /// <summary>
        /// Lower-case variants are listed next to the capitalised ones. Both are allowed, and they
        /// are distinct strings.
        /// </summary>
        public const string _VP_INTEL_TURBO_BOOST_TECH_DISABLED = "disabled";

        public const string _VP_INTEL_TURBO_BOOST_TECH_ENABLED = "enabled";

        public const string VP_INTEL_TURBO_BOOST_TECH_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// 
        /// 
        /// Bit mask of VpIntelTurboBoostTech property.
        /// </summary>
        private const uint FLD_MASK0_VPINTELTURBOBOOSTTECH = ((uint)1 << 4);

        /// <summary>
        /// Bit mask to identify properties of managed objectthat are dirty.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_VPINTELTURBOBOOSTTECH | (uint)0x0f;

        /// <summary>
        /// 
        /// 
        /// Distinguished name to uniquely identify target and its place in hierarchy. 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// 
        /// 
        /// 
        /// Meta definition for the VpIntelTurboBoostTech field.
        /// </summary>
        public static readonly UcsPropertyMeta VpIntelTurboBoostTechMeta;

        /// <summary>
        /// 
        /// 
        /// Meta information related to this managed object.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Privileges required to access this managed object.
        /// </summary>
        public static string[] AccessPrivilege;

        static BiosVfIntelTurboBoostTech()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // Any of the five constants passes the allowed-values check. A new value must be added
            // here as well as a constant.
            VpIntelTurboBoostTechMeta = new UcsPropertyMeta("VpIntelTurboBoostTech", "vpIntelTurboBoostTech", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_INTEL_TURBO_BOOST_TECH_DISABLED, VP_INTEL_TURBO_BOOST_TECH_ENABLED, _VP_INTEL_TURBO_BOOST_TECH_DISABLED, _VP_INTEL_TURBO_BOOST_TECH_ENABLED, VP_INTEL_TURBO_BOOST_TECH_PLATFORM_DEFAULT }, new string[] { "0-4294967295" });
            // "admin", "read-only" and "user" may access this object, matching AccessPrivilege
            // below.
            Meta = new UcsMoMeta("BiosVfIntelTurboBoostTech", "biosVfIntelTurboBoostTech", "Intel-Turbo-Boost-Tech", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelTurboBoostTechMeta });
            ModularMeta = BiosVfIntelTurboBoostTechModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }

        /// <summary>
        /// 
        /// 
        /// Marks all properties of the object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the full 0x1f mask, discarding any partial state.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The child action of the managed object.
        /// </summary>
        private string childAction;
            
        /// <summary>
        /// The child action of the managed object.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {   
                return this.childAction;
            }
        }

        /// <summary>
        /// 
        /// 
        /// field to hold Intel Turbo Boost Tech value.
        /// 
        ///NOTE: This field has to be set based on possible values mentioned agains this field.
        ///</summary>
        private string vpIntelTurboBoostTech;

        /// <summary>
        /// 
        /// 
        /// field to hold Intel Turbo Boost Tech value.
        /// NOTE: This field has to be set based on possible values mentioned agains this field.
        /// </summary>
        public string VpIntelTurboBoostTech
        {
            get
            {
                return this.vpIntelTurboBoostTech;
            }
            set
            {
                    // Sets the bit unconditionally, so writing the current value again still
                    // counts as a change.
                    this.dirtyMask0 |= FLD_MASK0_VPINTELTURBOBOOSTTECH;
                    this.vpIntelTurboBoostTech = value;
            }
        }

        /// <summary>
        /// 
        /// Used to add Managed Object as a child of any Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        ///<summary>
        /// 
        /// 
        /// returns the RN of the Managed obejct in string format.
        ///
        /// </summary>
        public static string MakeRn()
        {
            // Must match the rn "Intel-Turbo-Boost-Tech" given in Meta, with the same casing.
            return "Intel-Turbo-Boost-Tech";
        }

        /// <summary>
        /// 
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfIntelTurboBoostTech", option);
        }

        /// <summary>
        /// 
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A clean object under DirtyOnly writes no element at all.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return; ;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Sent only for WriteXmlOption.All, since childAction has no dirty bit.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Under DirtyOnly the setting appears only when bit 4 is set, for example after the
            // setter or MarkDirty.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPINTELTURBOBOOSTTECH) != 0)
            {
                w.WriteAttributeString("vpIntelTurboBoostTech", this.vpIntelTurboBoostTech);
            }
            // All extra attributes travel together under bit 8U.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
	            	// The lower-case first letter restores the attribute name that FirstCharUpper
	            	// changed on load.
	            	w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
	            }
            }            
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// 
        /// Initialize Managed Object by loading XmlReader object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {         
            // Read node attribute value and initialize members.
            bool mEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "vpIntelTurboBoostTech":
                            // Direct field assignment keeps loading from marking the setting
                            // dirty.
                            this.vpIntelTurboBoostTech = r.Value;
                            continue;
                        default:
                            // Attributes unknown to this class are kept so they are written back
                            // unchanged.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if(!mEmpty)
            {
                while(r.Read())
                {
                    // Nested children read through their own end tags, so this break happens at
                    // this element's end tag.
                    if(r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the child's class. The handle's model type is
                        // used when a handle is given, and ZalveroApi otherwise.
                        UcsBase obj = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroApi);
                        child.Add(obj);
                        obj.LoadFromXml(r, handle);
                          continue;
                    }
                }
            }
        }
    }
}
