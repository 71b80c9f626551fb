/*
 * Represents an in-band management profile object whose string and integer fields move to and from
 * the attributes of one XML element. Each property setter ORs its own bit into the inherited
 * dirtyMask0. WriteXml in Dirty mode uses those bits to emit only changed attributes, while All
 * mode emits every attribute, including the read-only sacl. LoadFromXml fills the backing fields
 * straight from the attributes without touching the mask, keeps unknown or unparsable attributes
 * in xtraProperty, and then builds nested elements as child objects through ClassFactory. The
 * static metadata records each attribute's XML name, type, access and allowed pattern or range.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class MgmtInbandProfile : FenvezoManagedObject 
    {

        #region Constructors
        /// <summary>
        /// Constructor. 
        /// </summary>
        public MgmtInbandProfile () {
        }
        #endregion

        #region Metadata

        /// <summary>
        /// This class's own dirty bits start at 0x10, because WriteXml tests bits 0x1, 0x2, 0x4 and
        /// 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_DEFAULTVLANNAME = 0x00000020;
        private const uint FLD_MASK0_MONITORINTERVAL = 0x00000040;
        private const uint FLD_MASK0_NAME = 0x00000080;
        private const uint FLD_MASK0_POOLNAME = 0x00000100;
        /// <summary>
        /// Union of all nine bits from 0x001 through 0x100, so MarkDirty flags this class's fields
        /// together with the dn, rn, status and extra-property bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x000001ff;
        
        /// <summary>
        /// The pattern allows up to 32 letters, digits, hyphens, dots, colons or underscores; the
        /// DefaultVlanName setter does not apply it.
        /// </summary>
        public static readonly UcsPropertyMeta DefaultVlanNameMeta = new UcsPropertyMeta("DefaultVlanName", "defaultVlanName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,32}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POOLNAME, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The 1-5 range is recorded only here; the MonitorInterval setter stores whatever uint it
        /// receives.
        /// </summary>
        public static readonly UcsPropertyMeta MonitorIntervalMeta = new UcsPropertyMeta("MonitorInterval", "monitorInterval", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-5"});
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,32}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PoolNameMeta = new UcsPropertyMeta("PoolName", "poolName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POOLNAME, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Comma-separated entries from none, del, mod, addchild and cascade; the pattern admits at
        /// most five entries.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Comma-separated entries from removed, created, modified and deleted; the pattern admits
        /// at most four.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to element name mgmtInbandProfile and relative name ib-profile, lists the
        /// privileges for writing it, and gathers the property metadata above; ChildAction has no
        /// metadata entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtInbandProfile", "mgmtInbandProfile", "ib-profile", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DefaultVlanNameMeta, DnMeta, MonitorIntervalMeta, NameMeta, PoolNameMeta, RnMeta, SaclMeta, StatusMeta });
        public static string[] AccessPrivilege = {"admin","ext-lan-config","ext-lan-policy"};

        /// <summary>
        /// LoadFromXml assigns these backing fields directly, so loaded values leave dirtyMask0
        /// unchanged; only the property setters set bits.
        /// </summary>
        private string childAction;
        private string defaultVlanName;
        private uint monitorInterval;
        private string name;
        private string poolName;
        private string sacl;

        #endregion

        #region Overrides

        /// <summary>
        /// Assigns the full mask instead of OR-ing bits in, so a following Dirty write emits every
        /// attribute except sacl, which only All writes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties

        #region ChildAction
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        #endregion

        #region DefaultVlanName
        /// <summary>
        /// <para> 
        /// The default VLAN name for fabric interconnect in-band management.</para>
        /// </summary>
        public string DefaultVlanName
        {
            get { return defaultVlanName; }
            // Every setter ORs its bit in before storing, so assigning the value a field already
            // holds still marks that field as changed.
            set { dirtyMask0 |= FLD_MASK0_DEFAULTVLANNAME; defaultVlanName = value; }
        }
        #endregion

        #region MonitorInterval
        /// <summary>
        /// <para> Controls the in-band IP pool monitoring frequency of the fabric interconnects, in seconds. </para><para>Range:    1-5</para>
        /// </summary>
        public uint MonitorInterval
        {
            get { return monitorInterval; }
            set { dirtyMask0 |= FLD_MASK0_MONITORINTERVAL; monitorInterval = value; }
        }
        #endregion
 

        #region Name
        /// <summary>
        /// <para> 
        /// This is the name for this policy. </para>
        /// </summary>
        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        #endregion

        #region Sacl
        /// <summary>
        /// <para>Sacl</para>
        /// </summary>
        public string Sacl
        {
            // There is no setter: sacl is filled only by LoadFromXml and written only when the
            // option is All.
            get { return sacl; }
        }
        #endregion
 

        #region PoolName
        /// <summary>
        /// <para> The L3 address pool to use for obtaining addresses when not statically assigned in the service  profile.</para>
        /// </summary>
        public string PoolName
        {
            get { return poolName; }
            set { dirtyMask0 |= FLD_MASK0_POOLNAME; poolName = value; }
        }
        #endregion

        #endregion

        #region Ancestor Accessors


        #endregion

        #region Child Accessors

        #region Methods

        /// <summary>
        /// Add a child MO to the current MO. 
        /// </summary>
        /// <param name="mo">
        /// Mo to be added.
        /// </param>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not a UcsBase, and in that case
            // nothing is added.
            child.Add((UcsBase)mo);
        }

        #endregion

        #endregion

        #region NewMo Accessors

        #region Methods
        #endregion

        #endregion

        #region Actions

        #endregion

        #region Events

        #endregion

        #region WriteXml and LoadFromXml methods

        /// <summary>
        /// Write the XML representation of the current MO. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the element name used by this class; the overload below does all the
            // writing.
            WriteXml(w, "mgmtInbandProfile", option);
        }

        /// <summary>
        /// <para>Write the XML representation of the current MO to a stream. </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty reports false writes nothing, not even an
            // empty element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Each attribute is written unless the option is Dirty and its bit is clear. Example:
            // on an object whose mask was zero, setting Name and then PoolName gives 0x80 | 0x100
            // = 0x180, and a Dirty write emits only name and poolName.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DEFAULTVLANNAME) != 0)) {
                w.WriteAttributeString("defaultVlanName", defaultVlanName);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000001) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MONITORINTERVAL) != 0)) {
                // XmlConvert formats the number with invariant culture, so the output does not
                // depend on the machine's locale.
                w.WriteAttributeString("monitorInterval", XmlConvert.ToString(monitorInterval));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POOLNAME) != 0)) {
                w.WriteAttributeString("poolName", poolName);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000002) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl uses no dirty bit and is emitted only for All, so neither a Dirty write nor any
            // other option sends it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000004) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // All extra properties are written as one group behind bit 0x8. Keys were stored with
            // an upper-case first letter and are lowered again here, so an unknown attribute
            // fooBar, kept as FooBar, is written back as fooBar.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
                foreach (string prop in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }

            // Children are written inside this element before it closes, and they receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// <para>Create a managed object out of an XML document.</para>
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read while the reader is still on the element node; once
            // MoveToNextAttribute moves it onto an attribute, the flag no longer describes the
            // element.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            //Load all attributes
            while (r.MoveToNextAttribute()) {
                try {
                    // Attribute names are matched case-sensitively, so Name or NAME falls through
                    // to the extra properties.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "defaultVlanName":
                            defaultVlanName = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "monitorInterval":
                            // XmlConvert.ToUInt32 throws for text such as abc or 5000000000, which
                            // exceeds the uint range. The catch then keeps the raw text as extra
                            // property MonitorInterval, and the field keeps its earlier value.
                            monitorInterval = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "poolName":
                            poolName = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            //Keep unknown attributes as extra properties
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    };
                } catch (Exception) {
                    // Any attribute whose conversion failed is kept in its raw form, just as an
                    // unknown one is.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (emptyElement) {
                return;
            }

            // Loop through and create any child object
            UcsBase mo;
            // Each child element is created by name through ClassFactory and then loads its own
            // subtree. The first end element reached at this level closes this element and ends
            // the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Naming methods

        public static string MakeRn() {
            // Always returns the fixed relative name that Meta also records; this object takes no
            // naming properties.
            return "ib-profile";
        }

        #endregion
    }
}
#pragma warning restore 1591
