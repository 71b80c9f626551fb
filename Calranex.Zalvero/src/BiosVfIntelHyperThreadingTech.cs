namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    ///
    /// Processor Bios setting for Intel Hyper Threading Tech
    /// </summary>
    /// <remarks>
    /// NOTE: This class has an implicit access with respect to configuration capabilities.
    /// Meaning, it is only used as part of composite configuration MOs.
    /// </remarks>
    ///
    public class BiosVfIntelHyperThreadingTech : ZalveroManagedObject
    {
        /// <summary>
        /// Data object for the hyper-threading BIOS setting. Implicit access means it is set only
        /// as part of a larger configuration object.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;

        public const string VP_INTEL_HYPER_THREADING_TECH_DISABLED = "Disabled";

        public const string VP_INTEL_HYPER_THREADING_TECH_ENABLED = "Enabled";

        /// <summary>
        /// Both capitalised and lower-case spellings are allowed values, and the strings are
        /// compared as written, so "Enabled" and "enabled" are distinct entries.
        /// </summary>
        public const string _VP_INTEL_HYPER_THREADING_TECH_DISABLED = "disabled";

        public const string _VP_INTEL_HYPER_THREADING_TECH_ENABLED = "enabled";

        public const string VP_INTEL_HYPER_THREADING_TECH_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// 
        /// Bit mask of VpIntelHyperThreadingTech property.
        /// </summary>
        private const uint FLD_MASK0_VPINTELHYPERTHREADINGTECH = ((uint)1 << 4);

        /// <summary>
        /// Bit mask to identify properties of managed objectthat are dirty.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_VPINTELHYPERTHREADINGTECH | (uint)0x0f;

        /// <summary>
        /// Distinguished name to uniquely identify target and its place in hierarchy. 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// 
        /// Meta definition for the VpIntelHyperThreadingTech field.
        /// </summary>
        public static readonly UcsPropertyMeta VpIntelHyperThreadingTechMeta;

        /// <summary>
        /// 
        /// Meta information related to this managed object.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Privileges required to access this managed object.
        /// </summary>
        public static string[] AccessPrivilege;

        static BiosVfIntelHyperThreadingTech()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The allowed values list all five constants, so any of them passes the metadata
            // check.
            VpIntelHyperThreadingTechMeta = new UcsPropertyMeta("VpIntelHyperThreadingTech", "vpIntelHyperThreadingTech", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_INTEL_HYPER_THREADING_TECH_DISABLED, VP_INTEL_HYPER_THREADING_TECH_ENABLED, _VP_INTEL_HYPER_THREADING_TECH_DISABLED, _VP_INTEL_HYPER_THREADING_TECH_ENABLED, VP_INTEL_HYPER_THREADING_TECH_PLATFORM_DEFAULT }, new string[] { "0-4294967295" });
            // Access is allowed to "admin", "read-only" and "user". AccessPrivilege below lists
            // the same three names in another order.
            Meta = new UcsMoMeta("BiosVfIntelHyperThreadingTech", "biosVfIntelHyperThreadingTech", "Intel-HyperThreading-Tech", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelHyperThreadingTechMeta });
            ModularMeta = BiosVfIntelHyperThreadingTechModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }

        /// <summary>
        /// 
        /// Marks all properties of the object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces rather than ORs the mask, giving 0x1f whatever bits were set before.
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

        ///<summary>
        /// field to hold Intel Hyper Threading Tech value.
        /// NOTE: This field has to be set based on possible values mentioned agains this field.
        ///</summary>
        private string vpIntelHyperThreadingTech;
        /// <summary>
        /// field to hold Intel Hyper Threading Tech value.
        /// NOTE: This field has to be set based on possible values mentioned agains this field.
        /// </summary>
        public string VpIntelHyperThreadingTech
        {
            get
            {
                return this.vpIntelHyperThreadingTech;
            }
            set
            {
                // The bit is set before the store and on every assignment, including one that
                // repeats the current value.
                this.dirtyMask0 |= FLD_MASK0_VPINTELHYPERTHREADINGTECH;
                this.vpIntelHyperThreadingTech = value;
            }
        }

        /// <summary>
        /// Used to add Managed Object as a child of any Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        ///<summary>
        /// returns the RN of the Managed obejct in string format.
        ///
        /// </summary>
        public static string MakeRn()
        {
            // Must equal the rn in Meta, "Intel-HyperThreading-Tech", including its capitals.
            return "Intel-HyperThreading-Tech";
        }

        /// <summary>
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfIntelHyperThreadingTech", option);
        }

        /// <summary>
        /// Writes object in xml format to the XmlWriter provided
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In DirtyOnly mode a clean object produces no element, so a parent writes nothing for
            // it.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return; ;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction has no dirty bit and is sent only with WriteXmlOption.All.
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

            // The setting is sent under DirtyOnly only if its setter or MarkDirty has run since
            // the mask was last cleared.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPINTELHYPERTHREADINGTECH) != 0)
            {
                w.WriteAttributeString("vpIntelHyperThreadingTech", this.vpIntelHyperThreadingTech);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                // Extra attributes share the single bit 8U, so they are sent all together or not
                // at all.
                foreach (string key in this.xtraProperty.Keys)
                {
	            	// Keys were stored with an upper-case first letter, and lowering it restores
	            	// the attribute name as read.
	            	w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
	            }
            }            
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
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
                        case "vpIntelHyperThreadingTech":
                            // Stored directly, bypassing the setter, so a freshly loaded object is
                            // not dirty.
                            this.vpIntelHyperThreadingTech = r.Value;
                            continue;
                        default:
                            // Unknown attributes are kept under an upper-case-first key and
                            // written back later.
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
                    // Children consume their own end tags, so this EndElement is the one for this
                    // element.
                    if(r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The handle's model type picks which class is built for the child
                        // element. ZalveroApi is used when there is no handle.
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
