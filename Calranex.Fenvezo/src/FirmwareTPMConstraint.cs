using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{ 
	/// <summary>
    /// This class is Auto generated for MO FirmwareTPMConstraint. Do not edit.
	/// </summary>
    public class FirmwareTPMConstraint : FenvezoManagedObject
    {

        #region MoPropertyMeta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Na, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Na, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Na, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Na, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Na, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TpmRevisionMeta = new UcsPropertyMeta("TpmRevision", "tpmRevision", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion MoPropertyMeta
        #region Mo Meta
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareTPMConstraint", "firmwareTPMConstraint", "constraint-tpm-revision-[TpmRevision]", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta, TpmRevisionMeta});
        #endregion Mo Meta   

        #region access privileges
        public static string[] AccessPrivilege = {""};
        #endregion access privileges

        #region constructors
        public FirmwareTPMConstraint() { }
        #endregion constructors

        #region properties
        #region markDirty

        public override void MarkDirty()
        {
            dirtyMask0 = 0x3f;
        }
        #endregion markDirty


        #region Property ChildAction

        protected internal string ChildAction
        {
            get
            {
                return childAction ;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
            public string MinBiosVersion
        {
            get
            {
                return minBiosVersion ;
            }
        }
            public string MinGarviliaVersion
        {
            get
            {
                return minGarviliaVersion ;
            }
        }
            public string Sacl
        {
            get
            {
                return sacl ;
            }
        }
            public string TpmRevision
        {
            get
            {
                return tpmRevision ;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TPMREVISION;
                tpmRevision = value;
            }
        }
        #endregion Property ChildAction




        #endregion properties
        /// <summary>
        /// AddChild
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// writeXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareTPMConstraint", option);
        }

        /// <summary>
        /// writeXml
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1))
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minBiosVersion", minBiosVersion);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2))
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4))
                w.WriteAttributeString("status", status);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TPMREVISION))
                w.WriteAttributeString("tpmRevision", tpmRevision);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while( r.MoveToNextAttribute() )
            {
                try
                {
                    switch( r.Name )
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "minBiosVersion":
                            minBiosVersion = r.Value;
                            break;

                        case "minGarviliaVersion":
                            minGarviliaVersion = r.Value;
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

                        case "tpmRevision":
                            tpmRevision = r.Value;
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
            if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
            }
        }

		/// <summary>
		/// Method returns the Rn for the corresponding key properties. 
		/// </summary>
        public static string MakeRn(string tpmRevision )
        {
            return string.Format("constraint-tpm-revision-{0}", tpmRevision);
        }

        #region fields     
        private string childAction;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string sacl;
        private string tpmRevision;
        #endregion fields
        #region Dirty field mask
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_TPMREVISION = 0x20;
        #endregion Dirty field mask
    }
}
