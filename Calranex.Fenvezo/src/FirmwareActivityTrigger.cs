/*
 * Represents a read-only firmware activity trigger object whose only data are dn, rn, status,
 * sacl, childAction and any extra attributes. LoadFromXml fills these from attributes and builds
 * nested children through ClassFactory, and WriteXml writes them back. The same five-bit
 * dirtyMask0 scheme as FirmwareActivity selects the attributes for DirtyOnly output.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareActivityTrigger : FenvezoManagedObject
    {
        /// <summary>
        /// Bit for childAction; bits 1, 2, 4 and 8 cover dn, rn, status and the extra properties,
        /// and 31 sets all five bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0 = 31u;
        String childAction;
        String sacl;
        /// <summary>
        /// Dn and Rn allow 0 to 256 characters.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Element name firmwareActivityTrigger, rn prefix fw-activity-trigger, read-only, admin
        /// privilege, and the four descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareActivityTrigger", "firmwareActivityTrigger", "fw-activity-trigger", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] { "admin", };

        /// <summary>
        /// Sacl still stays out of DirtyOnly output after this call, because its write tests only
        /// for Defaults.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set on every assignment, so a DirtyOnly write includes childAction
                // after any set.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
            }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "firmwareActivityTrigger", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In DirtyOnly mode an unchanged object emits nothing, not even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl is read-only, so only a Defaults write emits it.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // The extra properties go out under bit 8, with their first letter lowered to match
            // the names they were loaded from.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, since on an attribute node
            // IsEmptyElement reports false.
            bool empty_element = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Any attribute name not listed here is kept in xtraProperty with its first
                    // letter raised, so it can be written back later.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // nodes.
            if (empty_element)
                return;

            // Returns at the first end tag, which counts as this element's own only if every
            // child's LoadFromXml reads through its own end tag; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                UcsBase child_base = ClassFactory.CreateObject(r.Name);
                child.Add(child_base);
                child_base.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Always returns fw-activity-trigger, so every instance shares one rn.
        /// </summary>
        public static string MakeRn()
        {
            StringBuilder r = new StringBuilder();
            r.Append("fw-activity-trigger");
            return r.ToString();
        }

    } // End FirmwareActivityTrigger class
} // End Calranex.Fenvezo namespace
