/*
 * Models a managed object that holds a minimum and maximum ID pair and derives its relative name
 * from them, in the form rack-from-{min}-to-{max}. Property setters record changes as bits in the
 * inherited dirtyMask0, and WriteXml reads those bits to emit either every attribute or only the
 * changed ones under the computeRackQual element. LoadFromXml works the other way: it fills the
 * fields from attributes, keeps attributes it cannot map or parse in xtraProperty, then builds
 * nested child objects through ClassFactory. MarkDirty sets every bit so that a later DirtyOnly
 * write carries all tracked fields.
 */
namespace Calranex.Fenvezo
{
    public class ComputeRackQual : FenvezoManagedObject
    {

        #region Constructors
        public ComputeRackQual()
        {
        }

        #endregion
        #region Field Data Members
        /// <summary>
        /// Bits for this class's own fields; they sit alongside the inherited DN, RN, STATUS and
        /// CHANGE_SET bits in the single dirtyMask0 word.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_MAXID = 0x20U;
        private const uint FLD_MASK0_MINID = 0x40U;
        /// <summary>
        /// Union of every tracked bit, both local and inherited; MarkDirty assigns it wholesale.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION
                    | FLD_MASK0_MAXID
                    | FLD_MASK0_MINID
                    | FenvezoManagedObject.FLD_MASK0_DN
                    | FenvezoManagedObject.FLD_MASK0_RN
                    | FenvezoManagedObject.FLD_MASK0_STATUS
                    | FenvezoManagedObject.FLD_MASK0_CHANGE_SET;
        #endregion
        #region Meta

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x0U, 0x100U, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The meta declares "1-255" as the range, but the MaxId setter and LoadFromXml store any
        /// uint they receive.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            MaxIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MaxId", "maxId", typeof(uint), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Local, null, null, null, new string[] {  }, new string[] { "1-255" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            MinIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MinId", "minId", typeof(uint), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Local, null, null, null, new string[] {  }, new string[] { "1-255" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x0U, 0x100U, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade. Sacl has no setter, so LoadFromXml is the only code here that assigns it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta
                            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Hides the base Meta. The naming template "rack-from-[MinId]-to-[MaxId]" has the same
        /// shape MakeRn produces, and the property list names every meta declared above.
        /// </summary>
        public new static readonly Calranex.Ucs.Core.UcsMoMeta
                            Meta = new Calranex.Ucs.Core.UcsMoMeta("ComputeRackQual", "computeRackQual", "rack-from-[MinId]-to-[MaxId]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.Local, new string[] {  }, new string[] { "admin", "pn-policy" }
                        , new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, MaxIdMeta, MinIdMeta, RnMeta, SaclMeta, StatusMeta }
                    );

        #endregion

        #region Prop ChildAction

        private string childAction;
        protected internal string ChildAction
        {
            get { return this.childAction; }
            // Setting the bit makes a later DirtyOnly write include childAction; assigning the
            // field directly, as LoadFromXml does, leaves the mask unchanged.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        #endregion
        #region Prop MaxId

        private uint maxId;
        public uint MaxId
        {
            get { return this.maxId; }
            set { dirtyMask0 |= FLD_MASK0_MAXID; maxId = value; }
        }
        #endregion
        #region Prop MinId

        private uint minId;
        public uint MinId
        {
            get { return this.minId; }
            set { dirtyMask0 |= FLD_MASK0_MINID; minId = value; }
        }
        #endregion

        #region Prop Sacl
        private string sacl;
        /// <summary>
        /// Read-only; the value comes only from an incoming "sacl" attribute.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl; }
        }
        #endregion

        #region Mark dirty
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so every tracked bit ends up set whatever
        /// state came before. Sacl has no bit, so it still stays out of DirtyOnly output.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Add child
        public void AddChild (Calranex.Ucs.Core.ManagedObject mo)
        {
            // The argument is cast to UcsBase before it is stored in the inherited child list that
            // childWriteXml writes out.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        #endregion

        #region Write XML
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            WriteXml(w, "computeRackQual", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {

            // Under DirtyOnly, an object with nothing changed writes nothing at all, not even an
            // empty element.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly &&
                !(IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute below uses the same test: under any option other than DirtyOnly it is
            // always written, and under DirtyOnly only when its bit is set. For example, with
            // dirtyMask0 equal to FLD_MASK0_MAXID, a DirtyOnly write outputs maxId and no other
            // attribute.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0)
                w.WriteAttributeString("dn", dn);

            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MAXID) != 0)
                w.WriteAttributeString("maxId", System.Xml.XmlConvert.ToString(maxId));

            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MINID) != 0)
                w.WriteAttributeString("minId", System.Xml.XmlConvert.ToString(minId));

            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0)
                w.WriteAttributeString("rn", rn);

            // Sacl is written only under AllConfig and never under DirtyOnly or any other option.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                w.WriteAttributeString("sacl", sacl);

            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0)
                w.WriteAttributeString("status", status);

            // A single CHANGE_SET bit controls all extra properties together. Their keys were
            // stored through FirstCharUpper on load and pass through FirstCharLower here.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_CHANGE_SET) != 0)
                foreach (string key in xtraProperty.Keys)
                        { w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]); }

            // Children are written before the end tag, so they nest inside this element.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion

        #region Load XML

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Must be captured before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while(r.MoveToNextAttribute())
            {
                // If a value fails conversion, such as maxId="abc" (FormatException) or maxId="-1"
                // (OverflowException), the catch keeps the raw string in xtraProperty under
                // "MaxId" and leaves the field unchanged.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "maxId":
                            maxId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "minId":
                            minId = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Attributes without a matching field are kept rather than dropped, so
                            // WriteXml can emit them again.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }

            // Each nested child's LoadFromXml consumes its own subtree through its end tag, so the
            // first EndElement this loop sees belongs to this element.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added to the list
                    // before it loads, and it receives the same handle.
                    Calranex.Ucs.Core.UcsBase child = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }


        }
        #endregion
        #region Additional Methods

        // Access privilege to Properties in this class
        public static string[] AccessPrivilege = new string[]{"admin", "pn-policy"};

        /// <summary>
        /// Formats minId first and maxId second, whatever the parameter order; for example,
        /// MakeRn(1, 8) returns "rack-from-1-to-8".
        /// </summary>
        public static string MakeRn(
                                    uint minId,
                                    uint maxId)
        {
            return string.Format("rack-from-{0}-to-{1}",
                                 minId.ToString(),
                                 maxId.ToString());
        }

        #endregion

    }
}
