/*
 * Holds a read-only managed object for the boot-order rule setting and converts it to and from
 * XML. LoadFromXml assigns attributes to fields, puts unrecognised or unconvertible ones into
 * xtraProperty, and then loads each nested element as a child object created by ClassFactory.
 * WriteXml reverses this: known attributes first, then xtraProperty entries, then the children
 * through childWriteXml. Edits are tracked in the dirtyMask0 bitmask, set by the ChildAction
 * setter and by MarkDirty, so a Dirty-mode write can emit just the changed attributes. The static
 * UcsPropertyMeta fields and Meta describe the properties, their allowed values and the required
 * privileges.
 */
using System;

using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region CLASS BiosVfFENVEZOBootOrderRuleControl
    /// <summary>
    /// Read-only object for the boot-order rule setting, addressed by the fixed rn
    /// "FENVEZO-Boot-Order-Rule-Control" and loaded from or written back as XML.
    /// </summary>
    public class BiosVfFENVEZOBootOrderRuleControl : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of supportedByDefault, referenced from SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values of the boot-order rule, referenced from VpFENVEZOBootOrderRuleMeta;
        /// loaded values are stored as received and are not compared with these.
        /// </summary>
        public const string VP_UCSMBOOT_ORDER_RULE_LOOSE = "loose";
        public const string VP_UCSMBOOT_ORDER_RULE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_UCSMBOOT_ORDER_RULE_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_UCSMBOOT_ORDER_RULE_STRICT = "strict";

        /// <summary>
        /// Union of the dirty bits used in WriteXml (dn 1, rn 2, status 4, extra properties 8,
        /// childAction 16), which adds up to 31.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        /// <summary>
        /// The childAction bit, shared by the ChildAction setter and the Dirty-mode test in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(System.UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to five comma-separated entries from none, del, mod, addchild and
        /// cascade, or an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite descriptor; its pattern accepts up to four comma-separated entries
        /// from removed, created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpFENVEZOBootOrderRuleMeta = new UcsPropertyMeta("VpFENVEZOBootOrderRule", "vpFENVEZOBootOrderRule", typeof(System.String), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VP_UCSMBOOT_ORDER_RULE_LOOSE, VP_UCSMBOOT_ORDER_RULE_PLATFORM_DEFAULT, VP_UCSMBOOT_ORDER_RULE_PLATFORM_RECOMMENDED, VP_UCSMBOOT_ORDER_RULE_STRICT }, new string[] { "0-4294967295" });


        public BiosVfFENVEZOBootOrderRuleControl()
        {
        }

        /// <summary>
        /// Holds the same six privilege names as the privilege array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// Class-level description: the fixed rn, read-only access, the privileges and the seven
        /// property descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfFENVEZOBootOrderRuleControl", "biosVfFENVEZOBootOrderRuleControl", "FENVEZO-Boot-Order-Rule-Control", _VersionMeta.Version142b, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpFENVEZOBootOrderRuleMeta });

        #region __PROPERTIES
        private string childAction;
        /// <summary>
        /// Assigning through this setter marks childAction dirty; writing the field directly, as
        /// LoadFromXml does, leaves the mask unchanged.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }


        private ulong propAcl;
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }


        private string sacl;
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }


        private string supportedByDefault;
        public string SupportedByDefault
        {
            get
            {
                return supportedByDefault;
            }
        }


        private string vpFENVEZOBootOrderRule;
        public string VpFENVEZOBootOrderRule
        {
            get
            {
                return vpFENVEZOBootOrderRule;
            }
        }

        #endregion

        /// <summary>
        /// Setting the mask to 31 makes a Dirty-mode write emit childAction, dn, rn, status and
        /// every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes object as XML to the give writer.
        /// Note: The method is invoked for the outermost object in a given copy operation.
        /// </summary>
        /// <param name="w">XLM writer to which output must be written.</param>
        /// <param name="option">Specifies options controlling the write operation.
        /// <see cref="Calranex.Ucs.Core.WriteXmlOption"/>
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Forwards to the overload with the class's XML element name.
            this.WriteXml(w, "biosVfFENVEZOBootOrderRuleControl", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object produces no output in Dirty mode.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;

            w.WriteStartElement(localName);
            // In any mode other than Dirty the attribute is always written; in Dirty mode it is
            // written only if its bit is set, for example mask 16 after only ChildAction was
            // assigned.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
                w.WriteAttributeString("dn", dn);

            // The read-only fields propAcl, sacl, supportedByDefault and vpFENVEZOBootOrderRule are
            // written only in All mode and never in a dirty-only write.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(propAcl));

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            // Status follows the same rule, using bit 4.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("supportedByDefault", supportedByDefault);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vpFENVEZOBootOrderRule", vpFENVEZOBootOrderRule);

            // Bit 8 governs all extra properties together. Keys are stored with an upper-case
            // first letter and written with a lower-case one, so "fooBar" comes back out as
            // "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Nested objects are written with the same option before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element; after moving to an attribute
            // it refers to that attribute instead.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unrecognised attribute names fall through to xtraProperty, with their first
                    // letter upper-cased.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // A non-numeric or out-of-range value throws, and the catch block
                            // keeps the raw string instead.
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
                        case "vpFENVEZOBootOrderRule":
                            this.vpFENVEZOBootOrderRule = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {

                    // The raw text of a failed conversion is kept here, so it is not dropped and
                    // is written out again later.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Without this, a self-closing element would make the loop below read into the
            // following sibling or parent nodes.
            if (empty)
                return;
            // Each nested element is turned into an object by ClassFactory using its name, added
            // to child, and loaded with the same handle. Non-element nodes are ignored, and the
            // end tag of this element stops the loop.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child1 = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child1);
                    child1.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the constant rn that Meta also declares; there is no per-instance part.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "FENVEZO-Boot-Order-Rule-Control";
            return rn;
        }
    };
    #endregion
}
