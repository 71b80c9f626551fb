/*
 * Models an lsVConAssign managed object as a set of string attributes plus a read-only propAcl and
 * sacl. Each settable attribute owns a bit in dirtyMask0, so WriteXml can emit either every
 * attribute or only the changed ones. LoadFromXml fills the fields from an element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and builds nested children through
 * ClassFactory. WriteXml reverses this by writing the attributes and then the children. MakeRn
 * builds the relative name from transport and vnicName, and the static constructor fills the
 * metadata once before first use.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class LsVConAssign : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminHostPort values; they mirror the value list given to AdminHostPortMeta in
        /// the static constructor.
        /// </summary>
        public const string ADMIN_HOST_PORT_1 = "1";
        public const string ADMIN_HOST_PORT_2 = "2";
        public const string ADMIN_HOST_PORT_ANY = "ANY";
        public const string ADMIN_HOST_PORT_NONE = "NONE";
        /// <summary>
        /// Allowed adminVcon values, the same list passed to AdminVconMeta; note the lowercase any
        /// here, unlike the uppercase ADMIN_HOST_PORT_ANY.
        /// </summary>
        public const string ADMIN_VCON_1 = "1";
        public const string ADMIN_VCON_2 = "2";
        public const string ADMIN_VCON_3 = "3";
        public const string ADMIN_VCON_4 = "4";
        public const string ADMIN_VCON_ANY = "any";
        public const string ORDER_UNSPECIFIED = "unspecified";
        /// <summary>
        /// This class's dirty bits start at 0x10 because WriteXml reads bits 0x1, 0x2, 0x4 and 0x8
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINHOSTPORT = 0x10;
        private const uint FLD_MASK0_ADMINVCON = 0x20;
        private const uint FLD_MASK0_CHILDACTION = 0x40;
        private const uint FLD_MASK0_ORDER = 0x80;
        private const uint FLD_MASK0_TRANSPORT = 0x100;
        private const uint FLD_MASK0_VNICNAME = 0x200;
        /// <summary>
        /// Union of every dirty bit from 0x1 through 0x200: the four shared low bits plus the six
        /// fields below.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
        /// <summary>
        /// Per-property metadata, filled once by the static constructor and then collected into
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta AdminHostPortMeta;
        public static readonly UcsPropertyMeta AdminVconMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta VnicNameMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields; LoadFromXml assigns these directly rather than through the setters, so
        /// loading sets no dirty bit.
        /// </summary>
        private string adminHostPort;
        private string adminVcon;
        private string childAction;
        private string order;
        private ulong propAcl;
        private string sacl;
        private string transport;
        private string vnicName;

        /// <summary>
        /// Sets every bit of FLD_MASK0, so in a later DirtyOnly write every mask-gated attribute
        /// passes its check; propAcl and sacl still stay out because they are written only in
        /// Normal mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        public string AdminHostPort
        {
            get
            {
                return adminHostPort;
            }

            // Any assignment sets the bit, even one that repeats the current value, so a DirtyOnly
            // write then includes adminHostPort.
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINHOSTPORT;
                adminHostPort = value;
            }
        }


        public string AdminVcon
        {
            get
            {
                return adminVcon;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINVCON;
                adminVcon = value;
            }
        }


        /// <summary>
        /// Visible only within the assembly or to subclasses; bit 0x40 decides whether childAction
        /// appears in DirtyOnly output.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }


        public string Order
        {
            get
            {
                return order;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }
        }


        /// <summary>
        /// Has no setter and no dirty bit; its value comes only from LoadFromXml, and WriteXml
        /// emits it only in Normal mode.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }


        /// <summary>
        /// Read-only like PropAcl: filled by LoadFromXml and written only in Normal mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }


        public string Transport
        {
            get
            {
                return transport;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TRANSPORT;
                transport = value;
            }
        }


        public string VnicName
        {
            get
            {
                return vnicName;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VNICNAME;
                vnicName = value;
            }
        }


        #region Constructors

        public LsVConAssign()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Appends to the child list that childWriteXml serializes; the cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the element name lsVConAssign; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "lsVConAssign", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode an object that reports no change writes nothing, not even an empty
            // element, so its children are skipped as well.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written unless the mode is DirtyOnly and its bit is clear; for
            // example, after only AdminVcon is set, DirtyOnly writes adminVcon (0x20) but not
            // adminHostPort (0x10).
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADMINHOSTPORT) != 0)) {
                w.WriteAttributeString("adminHostPort", adminHostPort);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADMINVCON) != 0)) {
                w.WriteAttributeString("adminVcon", adminVcon);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }

            // dn, rn and status use the low bits 0x1, 0x2 and 0x4, which no setter in this class
            // sets; MarkDirty sets them through FLD_MASK0.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ORDER) != 0)) {
                w.WriteAttributeString("order", order);
            }

            // propAcl has no dirty bit, so any option other than Normal leaves it out.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_TRANSPORT) != 0)) {
                w.WriteAttributeString("transport", transport);
            }

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VNICNAME) != 0)) {
                w.WriteAttributeString("vnicName", vnicName);
            }

            // Extra attributes share bit 0x8 and are written as a group. FirstCharLower undoes the
            // FirstCharUpper applied on load, so an unknown fooBar is stored as FooBar and written
            // back as fooBar.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0)) {
                foreach (string name in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
                }
            }
            // Children come after every attribute because XmlWriter cannot add attributes to an
            // element once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader is positioned on an attribute node.
            bool isEmptyEle = r.IsEmptyElement;

            base.SetHandle(handle);
            // Each known attribute is copied into its field. Unknown names fall through to the
            // default branch.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                        case "adminHostPort":
                            adminHostPort = r.Value;
                            break;
                        case "adminVcon":
                            adminVcon = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "order":
                            order = r.Value;
                            break;
                        case "propAcl":
                            // ToUInt64 throws on non-numeric or out-of-range text; the catch below
                            // then keeps the raw text as an extra property instead of failing the
                            // load.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "transport":
                            transport = r.Value;
                            break;
                        case "vnicName":
                            vnicName = r.Value;
                            break;

                        // Unrecognised attributes are kept with their first letter uppercased, so
                        // WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if(isEmptyEle)
               return;
            // Returns at the first EndElement reached and skips text and other node types. Each
            // child element is created from its tag name, added to child, then loaded with the
            // same handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if(r.NodeType == XmlNodeType.Element) {
                    UcsBase createdChild = ClassFactory.CreateObject(r.Name);
                    child.Add(createdChild);
                    createdChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Follows the pattern assign-[Transport]-vnic-[VnicName] given to Meta; MakeRn("fc",
        /// "eth0") gives "assign-fc-vnic-eth0".
        /// </summary>
        public static string MakeRn(string transport, string vnicName)
        {
            return String.Format("assign-{0}-vnic-{1}", transport, vnicName);
        }
        #endregion //Methods

        #region AccessControl
        /// <summary>
        /// The same privilege list is passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ls-compute","ls-config","ls-server"};
        #endregion //AccessControl
        
        /// <summary>
        /// Runs once before the class is first used. Meta is built last because its property array
        /// reads the fields assigned above it.
        /// </summary>
        static LsVConAssign()
        {
            AdminHostPortMeta = new UcsPropertyMeta("AdminHostPort", "adminHostPort", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,  new string[]{"1","2","ANY","NONE",}, new String[] {"0-4294967295", });
            AdminVconMeta = new UcsPropertyMeta("AdminVcon", "adminVcon", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,  new string[]{"1","2","3","4","any",}, new String[] {"0-4294967295", });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_TRANSPORT, null,  new string[] {}, new String[] {"0-4294967295", });
            // Order's range string is 0-256, while every other property here uses 0-4294967295.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,  new string[]{"unspecified",}, new String[] {"0-256", });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] {"0-4294967295", });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_TRANSPORT, null,  new string[] {}, new String[] {"0-4294967295", });
            // Sacl accepts up to five comma-separated entries drawn from none, del, mod, addchild
            // and cascade; status below accepts up to four from its own list.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new String[] {"0-4294967295", });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new String[] {"0-4294967295", });
            // Transport and VnicName are CreateOnly and form the rn. Transport accepts up to three
            // comma-separated values from fc, ethernet and defaultValue, and vnicName must be 1 to
            // 32 letters, digits or - . : _ characters.
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"((fc|ethernet|defaultValue),){0,2}(fc|ethernet|defaultValue){0,1}", new string[] {}, new String[] {"0-4294967295", });
            VnicNameMeta = new UcsPropertyMeta("VnicName", "vnicName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new String[] {"0-4294967295", });
            Meta = new UcsMoMeta("LsVConAssign", "lsVConAssign", "assign-[Transport]-vnic-[VnicName]", _VersionMeta.Version211a, UcsMoMeta.AccessType.CreateOnly, new string[] {}, new string[] { "admin", "ls-compute", "ls-config", "ls-server"}, new UcsPropertyMeta[] { AdminHostPortMeta, AdminVconMeta, DnMeta, OrderMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, VnicNameMeta });
        }
    }
}
