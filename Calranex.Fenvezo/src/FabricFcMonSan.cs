/*
 * Models a fabricFcMonSan element identified by id; its Meta names "[Id]" and its MakeRn builds a
 * value from id. The Id, Name and ChildAction setters and MarkDirty record changes as bits in the
 * inherited dirtyMask0, and WriteXml checks those bits in Dirty mode. The read-only locale, sacl,
 * transport and type are written only with All. LoadFromXml assigns fields straight from
 * attributes, keeps unknown ones in xtraProperty, then builds and recursively loads child objects
 * through ClassFactory. The ID_ constants give the three values that IdMeta lists.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class FabricFcMonSan : FenvezoManagedObject
    {
        /// <summary>
        /// These match IdMeta's allowed values. The Id setter does not check against them, so any
        /// string is stored.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";

        private string childAction;
        private string id;
        private string locale;
        private string name;
        private string sacl;
        private string transport;
        private string type;
        /// <summary>
        /// The named bits are childAction 0x10, id 0x20 and name 0x40. The four lower bits gate dn,
        /// rn, status and the extra attributes, and FLD_MASK0 (0x7f) is all seven bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (UInt32)0x10;
        private const uint FLD_MASK0_ID = (UInt32)0x20;
        private const uint FLD_MASK0_NAME = (UInt32)0x40;
        private const uint FLD_MASK0 = (UInt32)0x7f;

        /// <summary>
        /// Holds the same privileges as the list passed to Meta; the two are separate literals, so
        /// a change must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                                    "admin",
                                                    "ext-san-config",
                                                    "ext-san-policy"};

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// IdMeta is Implicit and NameMeta is Create here, but the setters below store values
        /// regardless of these access types.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "A", "B", "NONE" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta's third argument "[Id]" pairs with MakeRn(id) below. Its sixth argument lists
        /// FabricFcMon, where the other two classes pass an empty array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcMonSan", "fabricFcMonSan", "[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string [] { "FabricFcMon" }, new string [] { "admin", "ext-san-config", "ext-san-policy" }, new UcsPropertyMeta[] {DnMeta, IdMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta});

        /// <summary>
        /// Replaces the mask with 0x7f, so every mask-gated attribute passes in a following Dirty
        /// write; locale, sacl, transport and type still need All.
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

        public string Id
        {
            get { return this.id; }
            // Example: setting Id then Name on a zero mask gives 0x20 | 0x40 = 0x60. A Dirty write
            // then emits id and name and skips childAction, dn, rn, status and the extras.
            set { dirtyMask0 |= FLD_MASK0_ID; this.id = value;}
        }

        /// <summary>
        /// Locale, Sacl, Transport and Type have no setters or dirty bits; they change only through
        /// LoadFromXml.
        /// </summary>
        public string Locale
        {
            get { return this.locale; }
        }

        public string Name
        {
            get { return this.name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value;}
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string Transport
        {
            get { return this.transport; }
        }

        public string Type
        {
            get { return this.type; }
        }

        #endregion

        #region Constructor

        public FabricFcMonSan()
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

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricFcMonSan", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty reports false produces no element and no
            // children.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) return;

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", this.childAction);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1u) != 0)
            { w.WriteAttributeString("dn", this.dn);}
            // Id is sent in a Dirty write only after its setter or MarkDirty has set 0x20.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_ID) != 0)
            { w.WriteAttributeString("id", this.id);}
            // Like sacl, transport and type below, locale has no dirty bit, so it is written only
            // with All.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("locale", this.locale); }
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", this.name);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2u) != 0)
            { w.WriteAttributeString("rn", this.rn);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", this.sacl); }
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4u) != 0)
            { w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("transport", this.transport); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Bit 0x8 gates all extra attributes together; each key is passed through
            // FirstCharLower before being written.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8u) != 0)
            {
               foreach (string key in xtraProperty.Keys)
               {
                    string keyLower = CoreUtils.FirstCharLower(key);
                    w.WriteAttributeString(keyLower, xtraProperty[key]);
                }
            }
            // Children follow all attributes and precede the end element, as XmlWriter requires.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving onto the attributes, because on an attribute node IsEmptyElement
            // no longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            #region ReadingAttributes
            // These assignments bypass the setters, so loading leaves dirtyMask0 as it was.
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
                        case "id":
                            // The value is copied as given; it is not checked against A, B or
                            // NONE.
                            this.id = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept in xtraProperty so that WriteXml
                            // can write them back out.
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
            // consume nodes after it.
            if (isEmptyElement)
            { return; }        

            #region ReadingChildren
            // The first end element reached is this element's own, because each child's
            // LoadFromXml consumes its own content first; text and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) continue;
                
                UcsBase _tmpMo = ClassFactory.CreateObject(r.Name);                
                // The child is added before loading, so it remains in the list even if its own
                // load throws partway.
                child.Add(_tmpMo);
                _tmpMo.LoadFromXml(r, handle);
            }
            #endregion
        }
        #endregion

        #region Non Standard Content
        /// <summary>
        /// Formats id with "{0}", so MakeRn("A") returns "A"; a null id yields an empty string,
        /// because string.Format renders a null argument as empty.
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format("{0}", id);
        }
        #endregion

    }
}
