namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// ProcStimulusCounts class
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGenerator.cs", "1.0.0.0")]
    public class ProcStimulusCounts : FenvezoManagedObject
    {
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0 = 0x3F;

        #region Constructors
        #endregion
        #region Properties
        /// <summary>
        /// Administrative State
        /// <para>
        /// This is an constant property.
        /// </para>
        /// <para>
        /// This is a configurable property.
        /// </para>
        /// </summary>
        public const string ADMIN_STATE_CLEAR_STATS = "clear-stats";
        public const string ADMIN_STATE_LOG_STATS = "log-stats";
        public const string ADMIN_STATE_ON = "on";
        /// <summary>
        /// Administrative State
        /// </summary>
        public string AdminState
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return adminState; }
            set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; }
        }

        private string adminState;

        /// <summary>
        /// Bulked property
        /// </summary>
        public uint Bulked
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return bulked; }
        }

        private uint bulked;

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
        /// Failed property
        /// </summary>
        public uint Failed
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return failed; }
        }

        private uint failed;

        /// <summary>
        /// Retried property
        /// </summary>
        public uint Retried
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return retried; }
        }

        private uint retried;

        /// <summary>
        /// Sacl property
        /// </summary>
        public string Sacl
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return sacl; }
        }

        private string sacl;

        /// <summary>
        /// Singleton property
        /// </summary>
        public uint Singleton
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return singleton; }
        }

        private uint singleton;

        /// <summary>
        /// Successfull property
        /// </summary>
        public uint Successfull
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return successfull; }
        }

        private uint successfull;

        /// <summary>
        /// Total property
        /// </summary>
        public uint Total
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return total; }
        }

        private uint total;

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
                "admin",
                "read-only"
        };

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procStimulusCounts", option);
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
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bulked", System.Xml.XmlConvert.ToString(bulked));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("failed", System.Xml.XmlConvert.ToString(failed));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retried", System.Xml.XmlConvert.ToString(retried));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("singleton", System.Xml.XmlConvert.ToString(singleton));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("successfull", System.Xml.XmlConvert.ToString(successfull));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("total", System.Xml.XmlConvert.ToString(total));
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
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "bulked":
                            bulked = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "failed":
                            failed = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "retried":
                            retried = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "singleton":
                            singleton = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "successfull":
                            successfull = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "total":
                            total = System.Xml.XmlConvert.ToUInt32(r.Value);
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
        public static string MakeRn()
        {
            return "stim";
        }
        #endregion

        #region Meta
        #region MetaDefinitions

        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta BulkedMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FailedMeta;
        public static readonly UcsPropertyMeta RetriedMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SingletonMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuccessfullMeta;
        public static readonly UcsPropertyMeta TotalMeta;

        public static readonly UcsMoMeta Meta;

        #endregion
        #region Constructor

        static ProcStimulusCounts()
        {

            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { "clear-stats", "log-stats", "on",  }, new string [] { "0-4294967295" }  );

            BulkedMeta = new UcsPropertyMeta("Bulked", "bulked", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" }  );

            FailedMeta = new UcsPropertyMeta("Failed", "failed", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            RetriedMeta = new UcsPropertyMeta("Retried", "retried", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" }  );

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {  }, new string [] { "0-4294967295" }  );

            SingletonMeta = new UcsPropertyMeta("Singleton", "singleton", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295" }  );

            SuccessfullMeta = new UcsPropertyMeta("Successfull", "successfull", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            TotalMeta = new UcsPropertyMeta("Total", "total", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {  }, new string [] { "0-4294967295" }  );

            Meta = new UcsMoMeta("ProcStimulusCounts", "procStimulusCounts", "stim", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin","read-only" }, new UcsPropertyMeta[] { AdminStateMeta, BulkedMeta, DnMeta, FailedMeta, RetriedMeta, RnMeta, SaclMeta, SingletonMeta, StatusMeta, SuccessfullMeta, TotalMeta } );
        }
        #endregion
        #endregion
    }
}
