/*
 * Represents an adaptor diagnostics capability as a managed object that reads and writes itself as
 * an adaptorDiagCap XML element, with the fixed rn "diag". LoadFromXml fills the fields from
 * attributes, keeps unknown ones in xtraProperty and builds children through ClassFactory, without
 * touching dirtyMask0. WriteXml writes every attribute, or in Dirty mode only the flagged ones;
 * sacl is written only under WriteXmlOption.All. EnableLldpTransmit is the only public writable
 * property. Its setter, ChildAction's setter and MarkDirty are what set mask bits in this class.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>
    /// The Managed Object class for diagnostics capabilities.
    /// </para>
    /// This class contains the following properties:
    ///		<para>Dn - classId: string - isNaming: Y - version: 131c - access: Read Only</para>
    ///		<para>EnableLldpTransmit - classId: string - isNaming: F - version: 131c - access: Read Write</para>
    ///		<list type="bullet"><term>ENABLE_LLDP_TRANSMIT_FALSE</term><description>false</description></list>
    ///		<list type="bullet"><term>ENABLE_LLDP_TRANSMIT_NO</term><description>no</description></list>
    ///		<list type="bullet"><term>ENABLE_LLDP_TRANSMIT_TRUE</term><description>true</description></list>
    ///		<list type="bullet"><term>ENABLE_LLDP_TRANSMIT_YES</term><description>yes</description></list>
    ///		<para>Rn - classId: string - isNaming: Y - version: 131c - access: Read Only</para>
    ///		<para>Sacl - classId: string - isNaming: F - version: 302a - access: Read Only</para>
    ///		<para>Status - classId: string - isNaming: F - version: 131c - access: Read Write</para>
    /// </summary>
    public class AdaptorDiagCap : FenvezoManagedObject
    {
        /// <summary>
        /// Replaces the mask with all six bits (0x3f), covering dn, rn, status, extra properties,
        /// childAction and enableLldpTransmit.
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

            set
            {
                // Bit 0x10 makes a Dirty-mode write include childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// The setter flags bit 0x20 so a Dirty write includes enableLldpTransmit. It does not
        /// check the value against the four constants below.
        /// </summary>
        public string EnableLldpTransmit
        {
            get
            {
               return enableLldpTransmit; 
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ENABLELLDPTRANSMIT;
                enableLldpTransmit = value;
            }
        }

        /// <summary>
        /// These are the allowed values from EnableLldpTransmitMeta; both the true/false and yes/no
        /// spellings are listed.
        /// </summary>
        public const string ENABLE_LLDP_TRANSMIT_FALSE = "false";
        public const string ENABLE_LLDP_TRANSMIT_NO = "no";
        public const string ENABLE_LLDP_TRANSMIT_TRUE = "true";
        public const string ENABLE_LLDP_TRANSMIT_YES = "yes";

        /// <summary>
        /// Read-only: filled only by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
               return sacl; 
            }
        }

        /// <summary>
        /// Appends without a duplicate check to the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorDiagCap", option);
        }

        /// <summary>
        /// A field is written if its bit is set or the option is not Dirty. In Dirty mode, an
        /// object for which IsDirty() is false writes nothing, not even the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("childAction", this.childAction);

            if (((dirtyMask0 & (uint)0x01) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("dn", this.dn);

            if (((dirtyMask0 & FLD_MASK0_ENABLELLDPTRANSMIT) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("enableLldpTransmit", this.enableLldpTransmit);

            if (((dirtyMask0 & (uint)0x02) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);

            if (((dirtyMask0 & (uint)0x04) != 0) || (option != WriteXmlOption.Dirty))
                w.WriteAttributeString("status", this.status);

            // Bit 0x08 gates every extra attribute at once; keys get their first character
            // lowered, undoing the capitalisation applied on load.
            if (((dirtyMask0 & (uint)0x08) != 0) || (option != WriteXmlOption.Dirty))
                 foreach(var key in xtraProperty.Keys)
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

            // Runs after every attribute, since XmlWriter rejects attributes once child content is
            // written.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned directly rather than through setters, so a freshly loaded object has
        /// no dirty bits set by this method.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, because IsEmptyElement is false on
            // attribute nodes.
            bool first = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "enableLldpTransmit":
                            this.enableLldpTransmit = r.Value;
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
                            // Unknown attributes go to xtraProperty with a capitalised key:
                            // "fooBar" is stored as "FooBar". Any exception in the switch takes
                            // the same route.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has nothing more to read, and reading on would consume the parent's
            // nodes.
            if (first)
                return;

            while(r.Read())
            {
                // Stops at the first end tag at this level, which relies on each child's loader
                // consuming its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The class is chosen from the element name, and the child is added to the
                    // list before it loads itself with the same handle.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn is a constant with no naming property, matching the "diag" rn in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "diag";
        }

        #region Constructors

        public AdaptorDiagCap() : base() 
        {
        }
        #endregion

        private string childAction;
        private string enableLldpTransmit;
        private string sacl;

        /// <summary>
        /// Core properties carry version 131c and sacl carries 302a. EnableLldpTransmit is
        /// ReadWrite, with its four allowed values and no pattern.
        /// </summary>
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta EnableLldpTransmitMeta = new UcsPropertyMeta("EnableLldpTransmit", "enableLldpTransmit", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ENABLE_LLDP_TRANSMIT_FALSE, ENABLE_LLDP_TRANSMIT_NO, ENABLE_LLDP_TRANSMIT_TRUE, ENABLE_LLDP_TRANSMIT_YES}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: read-only access, rn "diag" and privilege read-only; AccessPrivilege
        /// repeats the privilege as a separate array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorDiagCap", "adaptorDiagCap", "diag", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] { }, 
        new[] { "read-only"}, new UcsPropertyMeta[] 
        { DnMeta, EnableLldpTransmitMeta, RnMeta, SaclMeta, StatusMeta});
        public static string[] AccessPrivilege = {"read-only"};

        /// <summary>
        /// Bits 0x10 and 0x20 sit above the literal 0x01–0x08 used in WriteXml, and 0x3f is all six
        /// bits together.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 0x10;
        private new const uint FLD_MASK0_ENABLELLDPTRANSMIT = 0x20;
        private new const uint FLD_MASK0 = 0x3f;
    }

}
