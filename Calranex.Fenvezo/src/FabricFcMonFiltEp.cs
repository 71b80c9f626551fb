/*
 * Models a managed object that is read from and written as a fabricFcMonFiltEp XML element,
 * holding name, session, several read-only attributes and any unrecognised attributes. The setters
 * and MarkDirty record changes as bits in the inherited dirtyMask0, and WriteXml uses those bits
 * in Dirty mode to choose which attributes to emit. LoadFromXml fills the fields directly without
 * touching the mask and collects unknown or unparsable attributes into xtraProperty. It then
 * builds child objects through ClassFactory and loads them recursively. The static meta fields
 * describe each property and the class itself to the surrounding library.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class FabricFcMonFiltEp : FenvezoManagedObject
    {
        /// <summary>
        /// These backing fields are assigned directly by LoadFromXml; only the property setters
        /// below mark them dirty.
        /// </summary>
        private string childAction;
        private string name;
        private string sacl;
        private uint session;
        private string type;
        /// <summary>
        /// These are the dirty bits for the settable fields. Bits 0x1, 0x2, 0x4 and 0x8 gate dn,
        /// rn, status and the extra attributes in WriteXml, and FLD_MASK0 (0x7f) is the union of
        /// all seven bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (UInt32)0x10;
        private const uint FLD_MASK0_NAME = (UInt32)0x20;
        private const uint FLD_MASK0_SESSION = (UInt32)0x40;
        private const uint FLD_MASK0 = (UInt32)0x7f;

        /// <summary>
        /// Holds the same three privileges as the list passed to Meta below; the two are separate
        /// literals, so a change must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                                    "admin",
                                                    "ext-san-config",
                                                    "ext-san-policy"};

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The declared range is 1-255, but the Session setter here stores any uint without
        /// checking it.
        /// </summary>
        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-255" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The dn, rn and status fields listed here are inherited, not declared in this class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcMonFiltEp", "fabricFcMonFiltEp", "", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string [] { }, new string [] { "admin", "ext-san-config", "ext-san-policy" }, new UcsPropertyMeta[] {DnMeta, NameMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, TypeMeta});

        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, so a following Dirty-mode WriteXml
        /// passes every mask-gated test. Sacl and type still appear only with All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Readers

        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;}
        }

        public string Name
        {
            get { return this.name; }
            // Example: from a zero mask, setting Name leaves 0x20, so in a Dirty write only the
            // name test passes among the mask-gated attributes.
            set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value;}
        }

        /// <summary>
        /// Sacl and Type have no setter and no dirty bit; they change only through LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl; }
        }

        public uint Session
        {
            get { return this.session; }
            set { dirtyMask0 |= FLD_MASK0_SESSION; this.session = value;}
        }

        public string Type
        {
            get { return this.type; }
        }

        #endregion

        #region Constructor

        public FabricFcMonFiltEp()
        {
        }
        #endregion

        #region ChildManipulator
        /// <summary>
        /// The cast means an object not derived from UcsBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
      
        #endregion

        #region Overrides

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller supply another one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricFcMonFiltEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty reports false writes nothing at all, not even
            // an empty element, and its children are not written either.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) return;

            w.WriteStartElement(localName);
            // Each attribute test works the same way: any option other than Dirty writes the
            // attribute, and Dirty writes it only if its bit is set.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", this.childAction);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1u) != 0)
            { w.WriteAttributeString("dn", this.dn);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", this.name);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2u) != 0)
            { w.WriteAttributeString("rn", this.rn);}
            // Written only with All, since it has no dirty bit; neither Dirty nor any other option
            // emits it.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", this.sacl); }
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_SESSION) != 0)
            { w.WriteAttributeString("session", XmlConvert.ToString(this.session));}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4u) != 0)
            { w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Bit 0x8 gates all extra attributes together. Keys stored through FirstCharUpper on
            // load are passed through FirstCharLower here before being written.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8u) != 0)
            {
               foreach (string key in xtraProperty.Keys)
               {
                    string keyLower = CoreUtils.FirstCharLower(key);
                    w.WriteAttributeString(keyLower, xtraProperty[key]);
                }
            }
            // Children are written after every attribute and before the end element, because
            // XmlWriter requires attributes to precede child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            #region ReadingAttributes
            // These assignments bypass the setters, so loading leaves dirtyMask0 unchanged.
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "session":
                            // If the text is not a valid unsigned 32-bit number, ToUInt32 throws.
                            // The catch below then stores the raw text in xtraProperty, and the
                            // session field keeps its previous value.
                            this.session = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept so that WriteXml can write them
                            // back out.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            #endregion
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong after it.
            if (isEmptyElement)
            { return; }        

            #region ReadingChildren
            // Each Read steps past the attributes onto the next node. The first end element
            // reached is this element's own, because every child's LoadFromXml consumes its own
            // content first.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                
                UcsBase _tmpMo = ClassFactory.CreateObject(r.Name);                
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws partway.
                child.Add(_tmpMo);
                _tmpMo.LoadFromXml(r, handle);
            }
            #endregion
        }
        #endregion

        #region Non Standard Content
        /// <summary>
        /// Takes no input and returns an empty string, unlike FabricFcMonSan.MakeRn, which builds
        /// its value from id.
        /// </summary>
        public static string MakeRn()
        {
            return "";
        }
        #endregion

    }
}
