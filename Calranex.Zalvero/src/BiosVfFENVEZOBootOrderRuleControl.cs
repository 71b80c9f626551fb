/*
 * Holds one boot-order rule value next to the common dn, rn and status attributes, and converts
 * the object to and from XML. LoadFromXml fills the fields straight from attributes, keeps unknown
 * ones in xtraProperty, then builds nested child objects through ClassFactory. WriteXml writes the
 * same attributes back. In Dirty mode it writes only those whose bit is raised in dirtyMask0,
 * which the property setter and MarkDirty maintain. The static metadata describes the class, its
 * XML name, its rn and its properties.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /**
	FENVEZO Boot Order Rules
    */
    public class BiosVfFENVEZOBootOrderRuleControl : ZalveroManagedObject 
    {
        /// <summary>
        /// Values the rule may take; the same three strings make up the allowed list in
        /// VpFENVEZOBootOrderRuleMeta.
        /// </summary>
        public const string VP_UCSMBOOT_ORDER_RULE_LOOSE = "Loose";
        public const string VP_UCSMBOOT_ORDER_RULE_STRICT = "Strict";
        public const string VP_UCSMBOOT_ORDER_RULE_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Property descriptors give the C# name, the XML attribute name, the type and the access
        /// kind. Only dn and rn carry the bounds 0 and 255, and status lists its permitted values,
        /// the empty string among them.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpFENVEZOBootOrderRuleMeta = new UcsPropertyMeta("VpFENVEZOBootOrderRule", "vpFENVEZOBootOrderRule", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "Loose", "Strict", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata ties the C# name, the XML element name and the rn string Boot-Order-Rules
        /// to the four property descriptors, with admin as the listed privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfFENVEZOBootOrderRuleControl", "biosVfFENVEZOBootOrderRuleControl", "Boot-Order-Rules", _VersionMeta.Version151f, UcsMoMeta.AccessType.Create, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpFENVEZOBootOrderRuleMeta });

        /// <summary>
        /// Exposes the Meta of the Modular counterpart class beside this one.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfFENVEZOBootOrderRuleControlModular.Meta;
        
        /// <summary>
        /// childAction is filled only from XML and is written back only on AllConfig writes.
        /// </summary>
        private string childAction;
        private string vpFENVEZOBootOrderRule;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Raises all five tracked bits, 0x1|0x2|0x4|0x8|0x10 = 0x1F, covering dn, rn, status, the
        /// extra properties and the rule, so a following Dirty write emits every one of them.
        /// </summary>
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
        public string VpFENVEZOBootOrderRule
        {
            get
            {
                return vpFENVEZOBootOrderRule;
            }
            set
            {
                // Raises bit 4 only, so a Dirty write sends vpFENVEZOBootOrderRule alone among the
                // tracked fields.
                dirtyMask0 |= FLD_MASK0_VPUCSMBOOTORDERRULE;
                vpFENVEZOBootOrderRule = value;
            }
        }
        /// <summary>
        /// Bit 4 (0x10) stands for the rule; bits 0 to 3 are tested inline in WriteXml for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPUCSMBOOTORDERRULE = 0x1u << 0x4;
        private const uint FLD_MASK0 = 0x1 | 0x2 | 0x4 | 0x8 | 0x10;

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses the element name that matches the XML name in Meta.
            WriteXml(w, "biosVfFENVEZOBootOrderRuleControl", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In Dirty mode an object with nothing pending writes no element at all, so its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Each attribute is gated the same way: it is always written outside Dirty mode, and
            // in Dirty mode only when its bit is set.
            if (option != WriteXmlOption.Dirty || ((0x1u & dirtyMask0) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || ((0x1u << 1 & dirtyMask0) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option != WriteXmlOption.Dirty || ((0x1u << 2 & dirtyMask0) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || ((FLD_MASK0_VPUCSMBOOTORDERRULE & dirtyMask0) != 0))
            {
                w.WriteAttributeString("vpFENVEZOBootOrderRule", vpFENVEZOBootOrderRule);
            }
            // Extra properties share bit 3. The setter never raises it, so after only a rule
            // change a Dirty write leaves them out, while MarkDirty brings them all back.
            if (option != WriteXmlOption.Dirty || (((0x1u << 3) & dirtyMask0) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with the first letter raised on load, and lowering it
                    // restores the attribute name; for example, fooBar is kept as FooBar and
                    // written as fooBar again.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it closes, with the same option
            // passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer reports the element's own state.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setter, so loading
                    // raises no dirty bits.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpFENVEZOBootOrderRule":
                            vpFENVEZOBootOrderRule = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, and WriteXml writes them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Reads nested content until this element's end tag; text and other non-element nodes
            // are passed over.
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
                // The child's type comes from the element name, and the model type from the
                // handle, or Classic when no handle was given. Each child reads its own subtree,
                // so the next end tag seen here is this element's.
                UcsBase child1 = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(child1);
                child1.LoadFromXml(r, handle);
            }
        }
        public static string MakeRn()
        {
            return "Boot-Order-Rules";
        }
    }
}
