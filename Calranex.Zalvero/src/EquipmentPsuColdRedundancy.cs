/*
 * Models one object whose state is a handful of string attributes plus child objects, and converts
 * it to and from an XML element. Each setter records which field changed in the bitmask
 * dirtyMask0. WriteXml reads that mask when asked for a Dirty write, so only changed attributes
 * are emitted, while other write options emit every writable attribute. LoadFromXml fills the
 * fields straight from element attributes, keeps unrecognised ones in xtraProperty, and builds
 * child objects through ClassFactory. The static metadata fields describe the same five attributes
 * that the XML code reads and writes.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class EquipmentPsuColdRedundancy : ZalveroManagedObject
    {
        /// <summary>
        /// Mask value for Enabled property. 
        /// See <see cref="Calranex.Zalvero.EquipmentPsuColdRedundancy.EnabledMeta"/> .<see cref="Calranex.Ucs.Core.UcsPropertyMeta.Mask"/>
        /// </summary>
        private const uint FLD_MASK0_ENABLED = 0x10u;

        /// <summary>
        /// The union of all five dirty bits (0x1|0x2|0x4|0x8|0x10 = 0x1f).
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta EnabledMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Enabled", "enabled", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"No", "Yes", "false", "no", "true", "yes"},  new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OverallStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OverallStatus", "overallStatus", typeof(string), _VersionMeta.Version208d, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 0x2c6, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"},  new string[]{"0-4294967295"});

        /// <summary>
        /// The property list here names the same five attributes that WriteXml and LoadFromXml
        /// handle, and the rn value given here is the same literal that MakeRn returns.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentPsuColdRedundancy", "equipmentPsuColdRedundancy", "psu-cold-redundancy", _VersionMeta.Version204c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{DnMeta, EnabledMeta, OverallStatusMeta, RnMeta, StatusMeta}
        );

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = EquipmentPsuColdRedundancyModular.Meta;

        private string enabled;
        private string overallStatus;

        public static string[] AccessPrivilege = new string[]{"admin"};

        public override void MarkDirty()
        {
            // Sets every dirty bit at once, so a later Dirty write emits dn, enabled, rn, status
            // and the extra properties as though each had been set.
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Name : Enabled
        /// </summary>
        public string Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                // Setting the bit before storing means a Dirty write picks up this field, even if
                // the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_ENABLED;
                this.enabled = value;
            }

        }


        /// <summary>
        /// Name : OverallStatus
        /// </summary>
        public string OverallStatus
        {
            // Has no setter, so the field changes only through LoadFromXml.
            get
            {
                return this.overallStatus;
            }
        }


        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }



        /// <summary>
        /// Writes the xml representation of <see cref="Calranex.Zalvero.EquipmentPsuColdRedundancy"/> object.
        /// </summary>
        /// <param name="w">Xml Writer</param>
        /// <param name="option">Write Option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w,  "equipmentPsuColdRedundancy", option);
        }

        /// <summary>
        /// Lets a caller choose the element name, and the single-argument overload passes the
        /// default one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // With nothing marked dirty, a Dirty write emits no element at all, not even an empty
            // start and end tag.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Example: after only Enabled is set, dirtyMask0 holds 0x10, so under Dirty this dn
            // test fails and the enabled test passes, giving just the enabled attribute plus
            // whatever the child writes add.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1u) != 0)) { 
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ENABLED) != 0)) { 
                w.WriteAttributeString("enabled", this.enabled);
            }

            // Only the Normal option writes this read-only value, so a Dirty write or any other
            // option leaves it out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("overallStatus", this.overallStatus);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2u) != 0)) { 
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4u) != 0)) { 
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8u) != 0)) { 
                foreach(string key in this.xtraProperty.Keys)
                {
                    // Keys are stored with their first letter upper-cased by LoadFromXml, so it is
                    // lowered here to give back the attribute's name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because moving onto attributes changes what the
            // reader reports about the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                     switch(r.Name)
                     {
                         case "dn": 
                             // Fields are assigned directly rather than through setters, so
                             // loading does not mark anything dirty.
                             dn = r.Value;
                             break;
                         case "enabled": 
                             enabled = r.Value;
                             break;
                         case "overallStatus": 
                             overallStatus = r.Value;
                             break;
                         case "rn": 
                             rn = r.Value;
                             break;
                         case "status": 
                             status = r.Value;
                             break;
                         default:
                             // Any attribute not listed above is kept, so that WriteXml can write
                             // it back out.
                             xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                             break;
                     }
                }
                catch(Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to wait for.
            if (isEmpty)
                return;

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stops at the first end element the loop sees, which the code treats as the
                    // close of this element.
                    return;
                }
                else if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. With no handle, ModelInvalid is passed in
                    // place of the handle's model type.
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name, (handle == null ? ModelType.ModelInvalid : ((ZalveroHandle)handle).ModelType));
                    this.child.Add(mo);
                    // The child is added before it reads its own content from the same reader, and
                    // the loop then carries on after it.
                    mo.LoadFromXml(r, handle);
                    continue;
                }


            }

        }

        public static string MakeRn()
        {
            return  "psu-cold-redundancy";
        }

    }
}

#pragma warning restore 1591
