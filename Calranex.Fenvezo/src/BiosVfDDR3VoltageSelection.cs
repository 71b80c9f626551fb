/*
 * Models one managed object whose writable value is vpDDR3VoltageSelection, and converts it to and
 * from XML. Loading fills fields directly without marking anything dirty. Setters raise bits in
 * dirtyMask0, and WriteXml reads those bits to decide which attributes to emit in DirtyOnly mode.
 * Attributes the loader does not know are kept in xtraProperty and written back, and nested
 * elements become child objects built through ClassFactory. The static constructor prepares the
 * metadata once.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfDDR3VoltageSelection : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Accepted values of vpDDR3VoltageSelection. They must match the list given to
        /// VpDDR3VoltageSelectionMeta.
        /// </summary>
        public const string VP_DDR3_VOLTAGE_SELECTION_DDR3_1350MV = "ddr3-1350mv";
        public const string VP_DDR3_VOLTAGE_SELECTION_DDR3_1500MV = "ddr3-1500mv";
        public const string VP_DDR3_VOLTAGE_SELECTION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DDR3_VOLTAGE_SELECTION_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// 0x3f covers the six dirty bits in use: dn 0x01, rn 0x02, status 0x04, extra properties
        /// 0x08, childAction 0x10 and vpDDR3VoltageSelection 0x20. The setters, MarkDirty and
        /// WriteXml repeat these as literals.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        public static readonly UcsPropertyMeta DnMeta;
        private const uint FLD_MASK0_VPDDR3VOLTAGESELECTION = 0x20u;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpDDR3VoltageSelectionMeta;
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpDDR3VoltageSelection;

        /// <summary>
        /// Kept identical to the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-server-policy",
            "pn-policy"
        };

        /// <summary>
        /// Marks every tracked attribute as changed, so a DirtyOnly write then includes each
        /// attribute that DirtyOnly mode can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x3f;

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
                this.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// The value is set only by LoadFromXml. It has no dirty bit and is emitted only in Normal
        /// mode.
        /// </summary>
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

        public string VpDDR3VoltageSelection
        {
            get
            {
                return this.vpDDR3VoltageSelection;
            }

            // Any assignment sets bit 0x20, including null or a value outside the allowed list. No
            // check is made here.
            set
            {
                this.dirtyMask0 |= 0x20;
                this.vpDDR3VoltageSelection = value;
            }
        }

        #endregion
        #region AbstractManagedObject Members

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "biosVfDDR3VoltageSelection", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode a clean object produces no element, and its subtree is not written
            // either.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // In DirtyOnly mode each attribute is gated by its bit. For example, after
            // VpDDR3VoltageSelection = "ddr3-1350mv" on a loaded object, only that attribute is
            // written.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x10) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault appear only in Normal mode, never in DirtyOnly
            // or any other mode.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x20) != 0)
            {
                w.WriteAttributeString("vpDDR3VoltageSelection", this.vpDDR3VoltageSelection);
            }
            // Replays unrecognised attributes with a lower-case first letter, undoing the
            // upper-casing done on load.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x08) != 0)
            {
                var enumerator = this.xtraProperty.Keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(enumerator.Current), xtraProperty[enumerator.Current]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because the reader's position moves to attribute
            // nodes during that loop.
            var isEmpty = r.IsEmptyElement;
            SetHandle(handle);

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
                        // A malformed number throws inside the try. The catch stores the raw text
                        // as an extra property, and the load continues with the next attribute.
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "vpDDR3VoltageSelection":
                            this.vpDDR3VoltageSelection = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // A self-closing element has no children, so the method returns before reading past
            // it.
            if (isEmpty)
            {
                return;
            }
            // Child elements are delegated to objects from ClassFactory, and each consumes its own
            // subtree. The loop stops at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    var obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }


        #endregion

        /// <summary>
        /// Matches the relative name given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "DDR3-Voltage-Selection";
        }

        public BiosVfDDR3VoltageSelection()
        {
        }
        #region MO Meta
        /// <summary>
        /// Property metadata is built first, because Meta collects those fields into its array.
        /// </summary>
        static BiosVfDDR3VoltageSelection()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            


            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            // Accepts up to five comma-separated tokens from the listed set. For example,
            // "mod,cascade" matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[] {  }, 
                new string[] { "0-4294967295" }
                );
            

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "no", "yes"
            }
, 
                new string[] { "0-4294967295" }
                );
            

            // The allowed values match the VP_DDR3_VOLTAGE_SELECTION constants.
            VpDDR3VoltageSelectionMeta = new UcsPropertyMeta("VpDDR3VoltageSelection", "vpDDR3VoltageSelection", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { "ddr3-1350mv", "ddr3-1500mv"
                        , "platform-default"
                        , "platform-recommended"
            }
, 
                new string[] { "0-4294967295" }
                );
            
            // Describes the class with its XML element name, relative name, privilege list and
            // seven properties.
            Meta = new UcsMoMeta("BiosVfDDR3VoltageSelection", "biosVfDDR3VoltageSelection", "DDR3-Voltage-Selection", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { 
            "admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy",
            }, 
                new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpDDR3VoltageSelectionMeta, }
            );
        }
        #endregion
    }
}
