namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// ProcSvc class
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGenerator.cs", "1.0.0.0")]
    public class ProcSvc : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0 = 0x3F;

        #region Constructors
        #endregion
        #region Properties
        /// <summary>
        /// Child Action
        /// </summary>
        protected internal string ChildAction
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        private string childAction;

        /// <summary>
        /// Id property
        /// </summary>
        public uint Id
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return id; }
        }

        private uint id;

        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        private string name;

        /// <summary>
        /// Sacl property
        /// </summary>
        public string Sacl
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return sacl; }
        }

        private string sacl;

        #endregion

        #region Methods

        /// <summary>
        /// Adds a child MO to this MO.
        /// </summary>
        /// <param name="mo">Child MO</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public static string[] AccessPrivilege = new string[]{
                "read-only"
        };

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSvc", option);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Method to create Rn
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("svc-{0}", name);
        }
        #endregion

        #region Meta
        #region MetaDefinitions

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        #endregion
        #region Constructor

        static ProcSvc()
        {

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" }  );

            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Create, 1, 510, null, new string [] {  }, new string [] { "0-4294967295" }  );

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" }  );

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {  }, new string [] { "0-4294967295" }  );

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295" }  );

            Meta = new UcsMoMeta("ProcSvc", "procSvc", "svc-[Name]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] { "ProcStimulusCounts","ProcTxCounts" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, NameMeta, RnMeta, SaclMeta, StatusMeta } );
        }
        #endregion
        #endregion
    }
}
