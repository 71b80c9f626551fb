/*
 * Models one managed object whose only writable setting is a state string, and converts it to and
 * from an XML element. The State and ChildAction setters each record a change as a bit in
 * dirtyMask0. WriteXml reads those bits, so a Dirty write emits only the changed attributes, while
 * a Default write emits all of them. LoadFromXml fills the fields straight from the attributes
 * without touching dirtyMask0, keeps unknown attributes in xtraProperty and builds child objects
 * from nested elements. MarkDirty sets all tracked bits at once, so the next Dirty write includes
 * every tracked field.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class TopInfoPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// These are the two values StateMeta lists for State; the State setter stores any string
        /// it is given without comparing it to them.
        /// </summary>
        public const string STATE_DISABLED = "disabled";
        public const string STATE_ENABLED = "enabled";

        /// <summary>
        /// These bits must differ from each other and from the FenvezoManagedObject bits joined into
        /// FLD_MASK0. If two overlap, changing one field also emits the other in a Dirty write.
        /// </summary>
        new private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        new private const uint FLD_MASK0_STATE       = (uint)1 << 5;
        /// <summary>
        /// Joins bit 4 (16) and bit 5 (32) with the inherited DN, RN, STATUS and XTRAPROPS bits.
        /// Sacl has no bit, so no dirty mark can put it into a Dirty write.
        /// </summary>
        new private const uint FLD_MASK0             = FenvezoManagedObject.FLD_MASK0_DN |
                                                       FenvezoManagedObject.FLD_MASK0_RN |
                                                       FenvezoManagedObject.FLD_MASK0_STATUS |
                                                       FenvezoManagedObject.FLD_MASK0_XTRAPROPS |
                                                       FLD_MASK0_CHILDACTION |
                                                       FLD_MASK0_STATE;

        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to five comma-separated entries from none, del, mod, addchild and cascade, for
        /// example "del,mod,cascade". The Sacl property has only a getter, matching its read-only
        /// access.
        /// </summary>
        public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {"disabled", "enabled"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to four comma-separated words from removed, created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsMoMeta Meta = new UcsMoMeta("TopInfoPolicy", "topInfoPolicy", "info-policy", _VersionMeta.Version223a, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-san-config" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StateMeta, StatusMeta });

        new private string childAction;
        private string sacl;
        private string state;

        public new static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-san-config" };

        /// <summary>
        /// Assigns the full mask, so the next Dirty write emits childAction, dn, rn, state, status
        /// and extra properties, but still leaves out sacl.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                // Setting "enabled" ORs in 32, so a following Dirty write emits state plus any
                // other attribute whose bit was already set.
                this.state = value;
                dirtyMask0 |= FLD_MASK0_STATE;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "topInfoPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When IsDirty() reports a clean object, a Dirty write produces nothing, not even an
            // empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each tracked attribute is written under every option except Dirty, and under Dirty
            // only if its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0U))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0U))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl is written only under Default, so any other option, Dirty included, leaves it
            // out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATE) != 0U))
            {
                w.WriteAttributeString("state", this.state);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0U))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRAPROPS) != 0U))
            {
                // LoadFromXml stores these keys with an upper-case first letter. Lowering that
                // letter here writes an attribute that was read as fooBar back under its own name.
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), (string)xtraProperty[xtraProp]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving to the attributes, because on an attribute node IsEmptyElement
            // is false. Checking it later would make a self-closing element look like one with
            // content.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loading leaves dirtyMask0
            // unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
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
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "state":
                            this.state = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                } catch (Exception e) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Stops at the first end element. This relies on each child's LoadFromXml
                // consuming its own subtree, so the end element reached here is this element's
                // own. Text and other non-element nodes are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the same fixed rn that Meta declares, so the relative name does not vary between
        /// instances.
        /// </summary>
        public static string MakeRn() {
            return "info-policy";
        }
    }
}
