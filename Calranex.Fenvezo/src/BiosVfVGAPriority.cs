/*
 * Holds the BIOS setting that chooses VGA priority as a managed object that reads and writes its
 * own XML element. LoadFromXml copies known attributes into fields, keeps unknown or unparsable
 * ones as extra properties, and then loads nested elements as child objects. WriteXml writes the
 * element back, and under the Dirty option it sends only the fields whose bits are set in
 * dirtyMask0. The VpVGAPriority and ChildAction setters and MarkDirty are what set those bits.
 * Static metadata lists each attribute's rules.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    using System;
    public class BiosVfVGAPriority : FenvezoManagedObject
    {
        /// <summary>
        /// childAction changes only through the ChildAction setter, which flags dirty bit 4.
        /// </summary>
        private string childAction;
        /// <summary>
        /// No setter exists for these three fields; LoadFromXml fills them, and WriteXml emits them
        /// only when the option is All.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        /// <summary>
        /// Same values as the allowed list in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        private string supportedByDefault;
        /// <summary>
        /// The five priority values also appear in VpVGAPriorityMeta; the setter does not check
        /// against them.
        /// </summary>
        public const string VP_VGAPRIORITY_OFFBOARD = "offboard";
        public const string VP_VGAPRIORITY_ONBOARD = "onboard";
        public const string VP_VGAPRIORITY_ONBOARD_VGA_DISABLED = "onboard-vga-disabled";
        public const string VP_VGAPRIORITY_PLATFORM_DEFAULT = "platform-default";
        public const string VP_VGAPRIORITY_PLATFORM_RECOMMENDED = "platform-recommended";
        private string vpVGAPriority;

        //No-args constructor
        public BiosVfVGAPriority()
        {
        }

        /// <summary>
        /// Replaces the mask with 0x3F, bits 0 through 5, so both bits defined here are set and
        /// anything above bit 5 is dropped.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ManagedObject Members
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // Flags childAction for Dirty-mode output whether or not the value changed.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        public string VpVGAPriority
        {
            get
            {
                return this.vpVGAPriority;
            }
            set
            {
                this.vpVGAPriority = value;
                // Bit 5 is what lets a Dirty-mode write include vpVGAPriority.
                this.dirtyMask0 |= FLD_MASK0_VPVGAPRIORITY;
            }
        }

        /* return user based access privileges of the class */
        public static string[] AccessPrivilege = new string[] {
            "admin", 
            "ls-compute", 
            "ls-config", 
            "ls-server", 
            "ls-server-policy", 
            "pn-policy"
        };

        /// <summary>
        /// A non-UcsBase argument fails the cast with InvalidCastException before the list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion
        #region XmlOperations
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default element name, matching the XML name recorded in Meta.
            WriteXml(w, "biosVfVGAPriority", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object with no changes produces nothing in Dirty mode, including its children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // In Dirty mode an attribute appears only if its bit is set; in any other mode it
            // always appears.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // Only the All option writes the read-only propAcl, sacl and supportedByDefault.
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPVGAPRIORITY) != 0))
            {
                w.WriteAttributeString("vpVGAPriority", this.vpVGAPriority);
            }
            // Stored keys had their first letter raised on load, so lowering it here restores the
            // original attribute name.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRA_PROPERTIES) != 0))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children go inside this element, ahead of its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element itself; on an attribute node
            // IsEmptyElement is always false.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Direct field assignment bypasses the setters, so values loaded here are not marked
            // dirty.
            while(r.MoveToNextAttribute())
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
                        case "propAcl":
                            // Overflowing or malformed text, such as "abc", throws, and the catch
                            // stores the raw value under "PropAcl" in xtraProperty instead.
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpVGAPriority":
                            this.vpVGAPriority = r.Value;
                            break;
                        default:
                            // Attributes not named above are kept rather than dropped.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // With no end tag to stop at, continuing would read past this element into its
            // parent's content.
            if (isEmptyElement)
            {
                return;
            }
            // Stops at the first end tag. Nested end tags are consumed by the children's own
            // LoadFromXml calls, so the one found here closes this element.
            while(r.Read())       
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType ==  System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory chooses the object type from the element name, and the child is
                    // listed before loading, which keeps document order.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child); 
                    child.LoadFromXml(r, handle);
                }
            }         
        }
        #endregion XmlOperations
        #region Rn Utils
        /// <summary>
        /// Constant text, so all instances share one relative name.
        /// </summary>
        public static string MakeRn()
        {
            String rn = "VGA-Priority";
            return rn;
        }
        #endregion //Rn Utils
        #region Static constructor
        /* Property declarations */
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// propAcl, sacl and supportedByDefault carry Version302a, while the other four properties
        /// carry Version222c, the same constant as in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to five comma-separated tokens from none, del, mod, addchild and cascade, for example
        /// "mod,cascade"; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadWrite, limited to the five VP_VGAPRIORITY_ values.
        /// </summary>
        public static readonly UcsPropertyMeta VpVGAPriorityMeta = new UcsPropertyMeta("VpVGAPriority", "vpVGAPriority", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "offboard", "onboard", "onboard-vga-disabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only bits 4 and 5 are defined in this class; the remaining FLD_MASK0_ constants belong
        /// to the base type.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private const uint FLD_MASK0_VPVGAPRIORITY = (uint)1u << 5;
        /// <summary>
        /// Bits 0 through 5 together; MarkDirty assigns this whole mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x3F;

        /* Mo Structure */
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "BiosVfVGAPriority", 
            "biosVfVGAPriority", 
            "VGA-Priority", _VersionMeta.Version222c, 
            UcsMoMeta.AccessType.ReadWrite, 
            new string[]  {  }, 
            new string[]  { 
              "admin"
            , 
              "ls-compute"
            , 
              "ls-config"
            , 
              "ls-server"
            , 
              "ls-server-policy"
            , 
              "pn-policy"
            }, 
            new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpVGAPriorityMeta}
            
        );
        #endregion // Static constructor
    } /* End of BiosVfVGAPriority class*/
}
