/*
 * Represents a fabricEthMonLan node that is read from XML, edited through its id and name setters,
 * and written back as XML. Unlike the filter classes, its relative name is built from id: Meta
 * gives the naming format "[Id]", and MakeRn returns the id text. LoadFromXml fills fields
 * directly and recurses into nested elements. Setters and MarkDirty fill the shared dirtyMask0.
 * WriteXml then uses that mask to choose which attributes the Dirty option emits, while locale,
 * sacl, transport and type appear only in a full write.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    public class FabricEthMonLan : FenvezoManagedObject
    {
        /// <summary>
        /// Sets bits 0 through 6 (value 127), covering the inherited dn, rn, status and
        /// extra-attribute bits as well as childAction, id and name.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The three values IdMeta lists for id; the Id setter stores whatever string it is given.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";

        /// <summary>
        /// Named bits start at 4 because bits 0–3 are tested by number in WriteXml for dn, rn,
        /// status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_ID = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4) | (1u << 5) | (1u << 6);

        private string childAction;
        private string id;
        /// <summary>
        /// locale, sacl, transport and type have no setters, so only LoadFromXml assigns them.
        /// </summary>
        private string locale;
        private string name;
        private string sacl;
        private string transport;
        private string type;

        protected internal string ChildAction
        {
            get { return childAction;}
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}
        }

        public string Id
        {
            get { return id;}
            // Sets bit 5 so a Dirty write sends the new id; rn is left as it was.
            set { dirtyMask0 |= FLD_MASK0_ID; id = value;}
        }

        public string Locale
        {
            get { return locale;}
        }

        public string Name
        {
            get { return name;}
            // Sets bit 6 even when the value is unchanged, so any assignment includes name in the
            // next Dirty write.
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value;}
        }

        public string Sacl
        {
            get { return sacl;}
        }

        public string Transport
        {
            get { return transport;}
        }

        public string Type
        {
            get { return type;}
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // nothing is added then.
            this.child.Add((UcsBase)mo);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Constant access with exactly three allowed values, the same strings as ID_A, ID_B and
        /// ID_NONE.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Constant, null, null, null, new string[] { "A", "B", "NONE" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts up to six comma-separated tokens, since the group repeats at most five times
        /// plus one trailing token, e.g. "server,chassis".
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Same character pattern as the filter endpoint's name, but declared Implicit rather than
        /// ReadWrite, while this class still has a public setter.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts up to five comma-separated tokens, e.g. "ether,fc".
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Lists nine property metas, and names "FabricEthMon" in an array that the other two
        /// classes leave empty. The "[Id]" format ties the relative name to Id, the same way MakeRn
        /// builds it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthMonLan", "fabricEthMonLan", "[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {  "FabricEthMon" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DnMeta, IdMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta }  )
;

        // Access privileges needed to configure Ucs
        public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy" };

        #region WriteXml
        /// <summary>
        /// Writes Xml for self.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricEthMonLan", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with IsDirty() false, the element and all its children are skipped.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", dn);
            // id and name use the named bits 5 and 6, unlike dn and rn, which use the numbered
            // bits 1u and 2u.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) != 0))
                w.WriteAttributeString("id", id);
            // locale, sacl, transport and type are written only with All, so even MarkDirty cannot
            // put them into a Dirty write.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("locale", locale);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("transport", transport);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Extra attributes share bit 8u and are written back with their first character
            // lowered again, e.g. "Extra" as "extra".
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children are written with the same option inside this element, before the end tag.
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
            // Read before moving onto attributes, since IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Assigning fields directly bypasses the setters, so a freshly loaded object has no
            // dirty bits from loading.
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
                        case "id":
                            this.id = (r.Value);
                            break;
                        case "locale":
                            this.locale = (r.Value);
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
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "transport":
                            this.transport = (r.Value);
                            break;
                        case "type":
                            this.type = (r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with an upper-cased first character so
                            // WriteXml can echo them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would move past
            // it.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // Each child's recursive LoadFromXml consumes that child's end tag, so this
                // EndElement is the parent's own.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child type is chosen from the element name, and the child is added before
                // loading with the same handle.
                Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        #endregion LoadFromXml

        #region MakeRn

        /// <summary>
        /// Returns the id text unchanged, e.g. MakeRn(ID_A) gives "A"; string.Format turns a null
        /// id into the empty string.
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format(@"{0}", id);
        }

        #endregion MakeRn
    }
}
