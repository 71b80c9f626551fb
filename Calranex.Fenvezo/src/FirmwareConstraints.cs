/*
 * Represents a firmware constraints element that always has the fixed rn "fw-constraints" and
 * carries dn, rn, sacl, status and childAction. LoadFromXml fills these fields from the element's
 * attributes, keeps any other attribute in xtraProperty, and loads each nested element as a child
 * built by ClassFactory. WriteXml emits attributes according to the dirtyMask0 bits under
 * WriteXmlOption.Dirty. sacl has no bit and is emitted only under WriteXmlOption.All.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class FirmwareConstraints : FenvezoManagedObject
    {
        private string childAction;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x1f covers the five bits WriteXml tests: dn 0x1, rn 0x2, status 0x4, extra attributes
        /// 0x8 and childAction 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// This is the same single-entry privilege array that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { string.Empty };

        /// <summary>
        /// A mo that is not a UcsBase makes the cast throw InvalidCastException. dirtyMask0 is not
        /// changed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute, because that call moves the reader off the
            // element node that IsEmptyElement describes.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string str;
                    if ((str = r.Name) != null)
                    {
                        // Only five attribute names are recognised. Every other name falls through
                        // to xtraProperty.
                        if (!(str == "childAction"))
                        {
                            if (str == "dn")
                            {
                                this.dn = r.Value;
                                continue;
                            }
                            if (str == "rn")
                            {
                                this.rn = r.Value;
                                continue;
                            }
                            if (str == "sacl")
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                            if (str == "status")
                            {
                                this.status = r.Value;
                                continue;
                            }
                        }
                        else
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                    }
                    // The key comes from CoreUtils.FirstCharUpper, and WriteXml passes it back
                    // through CoreUtils.FirstCharLower.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Each nested element is created by name, added to the child list and then loaded with
            // the same handle. The loop ends at this element's own end tag.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// The class has no naming property, so the rn is a constant equal to the pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fw-constraints";
        }

        /// <summary>
        /// This sets all five bits, so the next Dirty write emits every attribute except sacl.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1fU;
        }

        /// <summary>
        /// Meta lists seven constraint class names, along with the four property metas declared
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareConstraints", "firmwareConstraints", "fw-constraints", _VersionMeta.Version223a, UcsMoMeta.AccessType.Implicit, new string[] { "FirmwarePCHStorageConfigConstraint", "FirmwareProcessorTypeConstraint", "FirmwareRackPowerCapConstraint", "FirmwareServerTypeConstraint", "FirmwareTPMConstraint", "FirmwareVicSlotConstraint", "FirmwareVnicCdnConstraint" }, new string[] { string.Empty }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "firmwareConstraints", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an object for which IsDirty() is false is skipped together with its
            // children.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // sacl is tested only against WriteXmlOption.All, so Dirty writes never include
                // it.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // All extra attributes share bit 0x8 and are written together.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children follow the attributes and receive the same option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Only code within the assembly or a subclass can set this. A set marks bit 0x10.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= 0x10U;
            }
        }

        /// <summary>
        /// There is no setter, so sacl changes only through LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    }
}
