/*
 * Maps a vnicWwnnHistory XML element to and from three fields plus the shared dn, rn, status and
 * extra attributes. LoadFromXml copies known attributes straight into fields, keeps unknown or
 * failing attributes in xtraProperty, and builds children for nested elements. WriteXml writes
 * oldwwnn and sacl only under WriteXmlOption.All. Under Dirty, it writes the other attributes only
 * when their dirtyMask0 bits are set, either by the ChildAction setter or by MarkDirty. A static
 * constructor fills the metadata once, giving read-only as the sole privilege.
 */
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.ComponentModel;

    /// <summary>
    /// VnicWwnnHistory information.
    /// </summary>
    public class VnicWwnnHistory : FenvezoManagedObject
    {
        #region Fields
        private string childAction;
        /// <summary>
        /// oldwwnn and sacl have getters only, so LoadFromXml is the one place they change.
        /// </summary>
        private string oldwwnn;
        private string sacl;
        /// <summary>
        /// The static constructor assigns this the same single privilege it passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public VnicWwnnHistory()
        {
        }
        #endregion

        #region Accessors
        /// <summary>
        /// ChildAction accessor property.
        /// </summary>
        protected internal string ChildAction
        {
			get
			{
				return this.childAction;
			}
			set
			{
				// 1 << 4 (16) is the only field-specific bit in this class; the four lower bits
				// belong to dn, rn, status and the extra attributes.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
        }
        
        /// <summary>
        /// Oldwwnn accessor property.
        /// </summary>
        public string Oldwwnn
        {
			get
			{
				return this.oldwwnn;
			}
        }
        
        /// <summary>
        /// Sacl accessor property.
        /// </summary>
        public string Sacl
        {
			get
			{
				return this.sacl;
			}
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a child to this instance.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase; the child joins the list that
            // LoadFromXml fills.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Sets the dirty mask for the updatable properties.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets dirtyMask0 to 0x1F, so a Dirty write then sends childAction, dn, rn, status and
            // the extra attributes, but still not oldwwnn or sacl.
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Write Xml
        /// <summary>
        /// Writes the contents of this managed object to the specified XML writer.
        /// </summary>
        /// <param name="w">The XML writer to write to.</param>
        /// <param name="option">Setting it to WriteXmlOption.Dirty writes only contents that are marked as dirty.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicWwnnHistory", option);
        }

        /// <summary>
        /// Writes the contents of this managed object to the specified XML writer.
        /// </summary>
        /// <param name="w">The XML writer to write to.</param>
        /// <param name="localName">The XML element name to use.</param>
        /// <param name="option">Setting it to WriteXmlOption.Dirty writes only contents that are marked as dirty.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing at all.
            if ((WriteXmlOption.Dirty == option) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // No bit controls oldwwnn; it is written only when the option is exactly All.
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("oldwwnn", this.oldwwnn);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 gates all extra attributes together; their names go through FirstCharLower,
            // the counterpart of the FirstCharUpper keys stored on load.
            if (((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 8u))))
            {

                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }

            }
            // Children follow the attributes because XmlWriter takes no attributes after child
            // content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Loader from XML
        /// <summary>
        /// LoadFromXml for vnicWwnnHistory, invoked when this class directly represents an XML element from Fenvezo.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is false while the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are set directly rather than through setters, so loading does not touch
            // dirtyMask0.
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
                    case "oldwwnn":
                        this.oldwwnn = r.Value;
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

                    // Unlisted attributes go to xtraProperty, as does any attribute whose case
                    // throws.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // A self-closing element stops here, with the reader left on its last attribute.
            if (isEmpty)
            {
                return;
            }
            // Only element nodes become children. The loop ends at the first EndElement at this
            // level, which is this element's own, because each child loader reads through its own
            // end tag, as these loaders do.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }

                if (XmlNodeType.Element == r.NodeType)
                {
                    // ClassFactory picks the type from the element name; the child is added first
                    // and then loads with the same handle.
                    UcsBase p_child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(p_child);
                    p_child.LoadFromXml(r, handle);
                }

            }
        }
        #endregion

        #region Write Naming Properties
        /// <summary>
        /// Makes the RN for this managed object.
        /// </summary>
        public static string MakeRn()
        {
            // A constant RN, identical to the RN prefix passed to Meta.
            string str = "wwnn-history";
            return str;
        }

        #endregion

        #region Meta
        /// <summary>
        /// VnicWwnnHistory meta information.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta OldwwnnMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        #endregion
        #region Meta Initialization

        static VnicWwnnHistory()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts eight two-digit hex groups joined by colons, or the single
            // character 0.
            OldwwnnMeta = new UcsPropertyMeta("Oldwwnn", "oldwwnn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[]{"0-4294967295"});
            // Sacl carries Version302a; the other properties here carry Version212a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
            // The 5-entry property list leaves out childAction, which has no property meta.
            Meta = new UcsMoMeta("VnicWwnnHistory", "vnicWwnnHistory", "wwnn-history", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[]{"read-only"}, new UcsPropertyMeta[5]{
            DnMeta,
            OldwwnnMeta,
            RnMeta,
            SaclMeta,
            StatusMeta});

            // List of access privileges required for modifying this MO.
            AccessPrivilege = new string[]{"read-only"};
        }
        #endregion

        #region Updated Mask

        /// <summary>
        /// ChildAction updated property mask 0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1L << 4;
        /// <summary>
        /// Evaluates to 0x1F (16 + 15 = 31), the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 =
            FLD_MASK0_CHILDACTION |
        0xFu;
        #endregion
    }
}
