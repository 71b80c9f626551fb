/*
 * Models a managed object named by a type string that holds minBiosVersion and minGarviliaVersion,
 * and is exchanged as a "firmwareProcessorTypeConstraint" XML element. Static metas describe its
 * seven attributes and the rn pattern "constraint-processor-type-[Type]", while instance fields
 * hold the values. LoadFromXml fills the fields from attributes, keeps unknown ones in
 * xtraProperty and builds children from nested elements. The Type and ChildAction setters set bits
 * in dirtyMask0, which WriteXml checks in Dirty mode.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    //<summary>
    ///This class describes different processor constraint like min garvilia versions, bios version based upon processor type
    ///</summary>

    ///<remarks>
    /// Attributes :
    ///     Virtual Attributes : 
    ///     string Dn
    ///     string MinBiosVersion
    ///     string MinGarviliaVersion
    ///     string Rn
    ///     string Sacl
    ///     string Status
    ///     string Type
    ///
    ///Meta Information : 
    ///     The version in which this managed object is supported:2.2(4a)
    ///
    ///     Class ACLs : 
    ///     Property ACLs : 
    ///		
    ///     Access privileges with READ bit set : None
    ///		
    ///     Access privileges with WRITE bit set : None
    ///</remarks>
    public class FirmwareProcessorTypeConstraint : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl alone is tied to _VersionMeta.Version311e, while every other property uses
        /// Version224a; its pattern accepts up to five comma-separated tokens from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type is the Naming property whose value fills [Type] in the rn pattern; it passes 0x1
        /// where the other string metas pass 0.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, 0x1, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The array that holds FirmwareBundleType in FirmwarePlatformBundleTypeCapProvider.Meta is
        /// empty here, and all seven property metas are listed in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareProcessorTypeConstraint", "firmwareProcessorTypeConstraint", "constraint-processor-type-[Type]", _VersionMeta.Version224a, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta}
        );

        /// <summary>
        /// Setting ChildAction records bit 16, so a Dirty-mode write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Read-only: the value arrives only through LoadFromXml and is written back only in All
        /// mode, as are MinGarviliaVersion and Sacl.
        /// </summary>
        public string MinBiosVersion
        {
            get
            {
                return this.minBiosVersion;
            }
        }

        public string MinGarviliaVersion
        {
            get
            {
                return this.minGarviliaVersion;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Setting Type marks bit 32; nothing checks the value, so an empty string is stored even
        /// though its meta passes 0x1.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_TYPE;
            }
        }

        /// <summary>
        /// 63 covers bits 1 dn, 2 rn, 4 status, 8 extra properties, 16 childAction and 32 type.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;

        private const uint FLD_MASK0_CHILDACTION = (uint)16;

        private const uint FLD_MASK0_TYPE = (uint)32;

        private string childAction;

        private string minBiosVersion;

        private string minGarviliaVersion;

        private string sacl;

        private string type;



        /// <summary>
        /// Sets all six bits, so the next Dirty-mode write sends every dirty-tracked attribute;
        /// minBiosVersion, minGarviliaVersion and sacl still need All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwareProcessorTypeConstraint", option);
        }

        /// <summary>
        /// minBiosVersion, minGarviliaVersion and sacl are written only in All mode. The other
        /// attributes follow the dirty bits when the option is Dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode emits nothing, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minBiosVersion", this.minBiosVersion);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", this.type);
            }

            // Bit 8 gates every extra property at once, and each name passes through
            // CoreUtils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string propName in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propName), this.xtraProperty[propName]);
                }
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false on an
            // attribute node, and an empty element must not go on to read the nodes after it.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every known attribute here is stored as a plain string, so no conversion
                    // step can throw; unknown names go to xtraProperty in their FirstCharUpper
                    // form.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "minBiosVersion":
                            this.minBiosVersion = r.Value;
                            break;
                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Applies the same recovery as the default branch, keeping the attribute under
                    // its FirstCharUpper name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (!isEmptyElement)
            {
                // Stops at the first EndElement, which relies on each child's LoadFromXml
                // consuming its own end tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is added before it loads, and it shares this object's handle.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("A1") returns "constraint-processor-type-A1", matching the pattern in Meta; a
        /// null type gives the bare prefix.
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("constraint-processor-type-{0}", type);
        }

        public FirmwareProcessorTypeConstraint()
        {
        }

        public static string[] AccessPrivilege = {""
                                              };
    }


}
