/*
 * Represents one fabricEthMonFiltEp node as an object that is filled from XML and written back as
 * XML. It holds a few editable fields plus read-only ones that only loading sets. LoadFromXml
 * copies known attributes straight into fields, keeps any other or unparsable attribute in
 * xtraProperty, then builds a child object for each nested element. Setters record changes in the
 * shared dirtyMask0 bit field, and WriteXml checks that mask so the Dirty option emits only
 * changed attributes. The static meta fields describe each property's XML name, type, access kind
 * and allowed pattern or range.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    public class FabricEthMonFiltEp : FenvezoManagedObject
    {
        /// <summary>
        /// Sets every bit in FLD_MASK0, including the inherited bits 0–3, so a later Dirty write
        /// emits every attribute that option can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml tests bits 0 to 3 by number (1u dn, 2u rn, 4u status, 8u extra attributes), so
        /// the named masks start at bit 4 to avoid overlapping them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_SESSION = 1u << 6;
        /// <summary>
        /// Union of bits 0 through 6, which is 127; a new dirty-tracked field needs its bit added
        /// here too, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4) | (1u << 5) | (1u << 6);

        private string childAction;
        private string name;
        /// <summary>
        /// sacl and type have no setter, so only LoadFromXml assigns them and they never set a
        /// dirty bit.
        /// </summary>
        private string sacl;
        private uint session;
        private string type;

        protected internal string ChildAction
        {
            get { return childAction;}
            // Each setter ORs its bit into dirtyMask0 before storing, so assigning the same value
            // again still marks the field for a Dirty write.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}
        }

        public string Name
        {
            get { return name;}
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value;}
        }

        public string Sacl
        {
            get { return sacl;}
        }

        public uint Session
        {
            get { return session;}
            // Stores any uint as given; the 1–255 range appears only in SessionMeta.
            set { dirtyMask0 |= FLD_MASK0_SESSION; session = value;}
        }

        public string Type
        {
            get { return type;}
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts zero to sixteen letters, digits, hyphens, periods, colons or underscores, e.g.
        /// "mon_1".
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of up to five listed tokens; for "del,mod" the group
        /// matches "del," and the trailing token matches "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {  "1-255" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Lists seven property metas, including Dn, Rn and Status, whose fields are inherited. It
        /// repeats the three privilege strings that AccessPrivilege holds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthMonFiltEp", "fabricEthMonFiltEp", "", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, TypeMeta }  )
;

        // Access privileges needed to configure Ucs
        public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy" };

        #region WriteXml
        /// <summary>
        /// Writes Xml for self.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricEthMonFiltEp", option);
        }

        /// <summary>
        /// When IsDirty() is false under Dirty, nothing is written, not even the element or its
        /// children. Otherwise an attribute is written for any option other than Dirty, and under
        /// Dirty only when its bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", rn);
            // Read-only sacl and type are written only for All, never in a Dirty write, even after
            // MarkDirty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SESSION) != 0))
                w.WriteAttributeString("session", XmlConvert.ToString(session));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // FirstCharLower undoes the capitalising done on load, so an attribute read as
            // "fooBar" and stored as "FooBar" is written back as "fooBar".
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion WriteXml

        #region LoadFromXml

        /// <summary>
        /// Loads XML data into this managed objects.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto attributes, because on an attribute
            // node the reader reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, bypassing the setters, so loading leaves dirtyMask0
            // unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "name":
                            this.name = (r.Value);
                            break;
                        case "rn":
                            this.rn = (r.Value);
                            break;
                        case "sacl":
                            this.sacl = (r.Value);
                            break;
                        case "session":
                            // A non-numeric or out-of-range value makes XmlConvert.ToUInt32 throw.
                            // The catch then keeps the raw text in xtraProperty, and session keeps
                            // its earlier value.
                            this.session = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "type":
                            this.type = (r.Value);
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so the child loop must not run.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // Each nested child consumes its own end tag in its recursive call, so the first
                // EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child type comes from the element name, and the child is added before it
                // loads with the same handle.
                Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        #endregion LoadFromXml

        #region MakeRn

        /// <summary>
        /// Always the empty string, matching the empty naming format given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return @"";
        }

        #endregion MakeRn
    }
}
