namespace Calranex.Fenvezo
{
    using System.Xml;


    using Calranex.Ucs.Core;

    /// <summary>
    /// ComputePhysicalAssocCtx managed object
    /// AllowedChild:
    /// [Never]
    /// AllowedProperty(naming):
    /// [dn] [fruCapDn] [rn] [sacl (version 3.0(2a))]
    /// AllowedProperty(other):
    /// [childAction] [status]
    /// </summary>
    public class ComputePhysicalAssocCtx : FenvezoManagedObject 
    {
        #region Constructors / Destructors

        public ComputePhysicalAssocCtx()
        {
        }

        #endregion

        #region Methods

        public override void MarkDirty()
        {
            // This sets all five tracked bits at once: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
            // properties and 0x10 childAction. The result is the same value as FLD_MASK0.
            dirtyMask0 = 0x1F;
        }

        /// <summary>
        /// Adds a child ManagedObject to the current ManagedObject instance.
        /// </summary>
        /// <param name="mo"> The ManagedObject instance that is added as a child. </param>
        public void AddChild(ManagedObject mo)
        {
            // Any object that is not a UcsBase throws InvalidCastException here.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Used to write the MO to Xml.
        /// </summary>
        /// <param name="w"> The XmlWriter to write the xml document to. </param>
        /// <param name="option"> The write options. </param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            this.WriteXml(w, "computePhysicalAssocCtx", option);
        }

        /// <summary>
        /// Used to write the MO to Xml.
        /// </summary>
        /// <param name="w"> The XmlWriter to write the xml document to. </param>
        /// <param name="localName"> The localName to use for the top level Xml element. </param>
        /// <param name="option"> The write options. </param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            // With DirtyOnly and nothing marked dirty, no element is written at all, not even an
            // empty start/end pair, so a parent's dirty-only output leaves this object out
            // entirely.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);


            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // fruCapDn has no dirty bit and is written only with the Normal option. Dirty-only
            // output and any other option leave it out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fruCapDn", this.fruCapDn);
            }

            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Like fruCapDn, sacl has no dirty bit and is sent only with the Normal option.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // The first letter is lowered again to undo the raising done on load. A stored
                    // key "Foo" goes back out as attribute "foo".
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children must be written before WriteEndElement so that they nest inside this
            // element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml is part of the XML serialization framework which is used to create a class instance from an XML document.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This must be read before moving to the attributes. Once the reader sits on an
            // attribute, IsEmptyElement reports false, and a self-closing element would then make
            // the child loop below read past it.
            bool isEmptyElement = r.IsEmptyElement;

            this.SetHandle(handle);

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

                        case "fruCapDn":
                            this.fruCapDn = r.Value;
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
                            // Attributes without a matching field are kept under a key with its
                            // first letter raised, so they can be written back out later.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmptyElement)
            {
                return;
            }

            // Returns at the first end element, which is taken as this element's own close. This
            // relies on each child's LoadFromXml consuming everything through its own end element.
            while (r.Read())
            { 
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Must stay equal to the rn given in Meta, "pn-assoc-ctx".
            return "pn-assoc-ctx";
        }

        #endregion

        #region Properties

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Setting this bit makes a later DirtyOnly write include childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// There is no setter, so this value changes only through LoadFromXml.
        /// </summary>
        public string FruCapDn
        {
            get
            {
                return this.fruCapDn;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Meta data for the Dn property. 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta data for the FruCapDn property. 
        /// </summary>
        public static readonly UcsPropertyMeta FruCapDnMeta = new UcsPropertyMeta("FruCapDn", "fruCapDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta data for the Rn property. 
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta data for the Sacl property. 
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta data for the Status property. 
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the meta data for the ComputePhysicalAssocCtx class. 
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePhysicalAssocCtx", "computePhysicalAssocCtx", "pn-assoc-ctx", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly , new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {ComputePhysicalAssocCtx.DnMeta, ComputePhysicalAssocCtx.FruCapDnMeta, ComputePhysicalAssocCtx.RnMeta, ComputePhysicalAssocCtx.SaclMeta, ComputePhysicalAssocCtx.StatusMeta});

        /// <summary>
        /// A collection of the privileges which a user must have in order to read this class. 
        /// </summary>
        public static string[] AccessPrivilege =  {"read-only"};
        private string childAction;
        private string fruCapDn;
        private string sacl;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// The union of every dirty bit this class uses.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;

        #endregion
    }
}
