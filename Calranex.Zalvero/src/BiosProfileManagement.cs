/*
 * Maps one object between XML and fields: LoadFromXml reads its attributes into fields and builds
 * child objects recursively, and WriteXml writes them back as one element with attributes first
 * and children last. The static UcsPropertyMeta fields supply the attribute names that both
 * methods compare against. Meta groups those metas with the element name and the fixed rn.
 * dirtyMask0 links the AdminAction setter and MarkDirty to the Dirty write mode, in which only
 * attributes whose bit is set are written.
 */
using System;
using System.Xml;
using System.Linq;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosProfileManagement : ZalveroManagedObject
    {
        public const string ADMIN_ACTION_BACKUP = "backup";
        /// <summary>
        /// Bit 4 (value 16) marks adminAction as changed. It sits just above bits 0 to 3, which
        /// WriteXml tests for dn, rn, status and the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINACTION = (UInt32)(1u << 4);

        /// <summary>
        /// Sets all five bits 0 to 4 (value 31), so the next Dirty write includes adminAction, dn,
        /// rn, status and the extra attributes, as if each had changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {ADMIN_ACTION_BACKUP}, new string[] {"0-4294967295"});
        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }

            // Any assignment sets the AdminAction bit, even one with the same value, so the next
            // Dirty write includes adminAction; nothing here clears the bit.
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
                this.adminAction = value;
            }
        }
        private string adminAction;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string childAction;

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public string Description
        {
            get
            {
                return this.description;
            }
        }
        private string description;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Value 31 covers bits 0 to 4, which are the four bits WriteXml tests directly plus the
        /// AdminAction bit (16). It hides the base member of the same name, so MarkDirty in this
        /// class uses 31.
        /// </summary>
        private new const UInt32 FLD_MASK0 = (UInt32)((1u << 5) - 1);

        public static readonly UcsPropertyMeta RebootOnActivateInfoMeta = new UcsPropertyMeta("RebootOnActivateInfo", "rebootOnActivateInfo", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public string RebootOnActivateInfo
        {
            get
            {
                return this.rebootOnActivateInfo;
            }
        }
        private string rebootOnActivateInfo;

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the element name biosProfileManagement and the fixed rn profile-mgmt, which
        /// WriteXml and MakeRn also use, to the six property metas, and lists BiosProfile and
        /// UploadBiosProfile as child class names.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosProfileManagement", "biosProfileManagement", "profile-mgmt", _VersionMeta.Version301c, UcsMoMeta.AccessType.Output, new string[] {"BiosProfile", "UploadBiosProfile"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, DescriptionMeta, DnMeta, RebootOnActivateInfoMeta, RnMeta, StatusMeta}
);

        public static readonly UcsMoMeta ModularMeta = BiosProfileManagementModular.Meta;

        public static string[] AccessPrivilege = new string[] {"admin","user","read-only"};

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "biosProfileManagement", option);
        }

        /// <summary>
        /// In Dirty mode, an object for which IsDirty is false writes nothing, not even its start
        /// tag, so it and its children drop out of the output. childAction, description and
        /// rebootOnActivateInfo appear only in Default mode. The other attributes appear in every
        /// mode except Dirty, and in Dirty only when their bit is set. Children are written after
        /// all attributes because XmlWriter rejects attributes once child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
                
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))
            {
                w.WriteAttributeString(AdminActionMeta.XmlAttribute, this.adminAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(DescriptionMeta.XmlAttribute, this.description);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString(DnMeta.XmlAttribute, this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(RebootOnActivateInfoMeta.XmlAttribute, this.rebootOnActivateInfo);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString(RnMeta.XmlAttribute, this.rn);
            }
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString(StatusMeta.XmlAttribute, this.status);
            }
            // Bit 8 gates all extra attributes together. Keys were stored with the first letter
            // upper-cased and are written with it lowered, so fooBar read in as FooBar is written
            // back as fooBar.
            if (option != WriteXmlOption.Dirty        || ((dirtyMask0 & 8u) != 0))
            {
                foreach (String k in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The empty-element flag is read before the reader moves onto the attributes, because
        /// while it is positioned on an attribute the flag no longer describes the element. Known
        /// attribute names fill their fields, and any other name goes into xtraProperty with its
        /// first letter upper-cased.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    if (r.Name == AdminActionMeta.XmlAttribute)
                    {
                        this.adminAction = r.Value;
                        continue;
                    }
                    if (r.Name == "childAction")
                    {
                        this.childAction = r.Value;
                        continue;
                    }
                    if (r.Name == DescriptionMeta.XmlAttribute)
                    {
                        this.description = r.Value;
                        continue;
                    }
                    if (r.Name == DnMeta.XmlAttribute)
                    {
                        this.dn = r.Value;
                        continue;
                    }
                    if (r.Name == RebootOnActivateInfoMeta.XmlAttribute)
                    {
                        this.rebootOnActivateInfo = r.Value;
                        continue;
                    }
                    if (r.Name == RnMeta.XmlAttribute)
                    {
                        this.rn = r.Value;
                        continue;
                    }
                    if (r.Name == StatusMeta.XmlAttribute)
                    {
                        this.status = r.Value;
                        continue;
                    }
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Each child element is created by ClassFactory from its tag name, using the handle's
            // ModelType, or ModelType.All when there is no handle. The child is added before it
            // loads its own attributes and content. Text nodes are skipped, and the first
            // EndElement met at this level is this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj;
                    obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.All);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same fixed rn as Meta; string.Format with no placeholders returns the text
        /// unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("profile-mgmt");
        }
    }
}
