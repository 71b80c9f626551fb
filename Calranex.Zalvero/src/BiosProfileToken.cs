/*
 * Holds one read-only record (actual and configured value, name, dn, rn and status) that
 * LoadFromXml fills from XML and WriteXml writes back. No property has a setter and no member here
 * sets a single dirtyMask0 bit, so MarkDirty is the only thing in this class that changes the
 * mask. WriteXml gates every attribute on Default mode, so every other mode produces just the
 * element and its children. The rn is built from Name, as Meta and MakeRn both show.
 */
using System;
using System.Xml;
using System.Linq;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosProfileToken : ZalveroManagedObject
    {

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly UcsPropertyMeta ActualValueMeta = new UcsPropertyMeta("ActualValue", "actualValue", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public string ActualValue
        {
            get
            {
                return this.actualValue;
            }
        }
        private string actualValue;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string childAction;

        public static readonly UcsPropertyMeta ConfiguredValueMeta = new UcsPropertyMeta("ConfiguredValue", "configuredValue", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public string ConfiguredValue
        {
            get
            {
                return this.configuredValue;
            }
        }
        private string configuredValue;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Value 15 covers bits 0 to 3. It hides the base member of the same name, so MarkDirty
        /// sets these four bits; WriteXml in this class tests none of them.
        /// </summary>
        private new const UInt32 FLD_MASK0 = (UInt32)((1u << 4) - 1);

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Immutable, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        private string name;

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of up to four of removed, created, modified
        /// and deleted, for example created,modified. Both of its parts are optional, so it also
        /// matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template token-[Name] places Name after the prefix, as MakeRn does. Unlike the
        /// other two classes here, the access type is InputOutput and the list of child class names
        /// is empty.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosProfileToken", "biosProfileToken", "token-[Name]", _VersionMeta.Version301c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ActualValueMeta, ConfiguredValueMeta, DnMeta, NameMeta, RnMeta, StatusMeta}
);

        public static readonly UcsMoMeta ModularMeta = BiosProfileTokenModular.Meta;

        public static string[] AccessPrivilege = new string[] {"admin","user","read-only"};

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "biosProfileToken", option);
        }

        /// <summary>
        /// In Dirty mode, an object for which IsDirty is false writes nothing. A dirty object in
        /// Dirty mode, and any object in another mode other than Default, gets only its start tag,
        /// its children and its end tag, because every attribute below is gated on Default.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
                
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(ActualValueMeta.XmlAttribute, this.actualValue);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(ConfiguredValueMeta.XmlAttribute, this.configuredValue);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(DnMeta.XmlAttribute, this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(NameMeta.XmlAttribute, this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(RnMeta.XmlAttribute, this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(StatusMeta.XmlAttribute, this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The empty-element flag is captured before the attributes move the reader. Name is
        /// assigned here despite its Immutable meta, because loading sets the field directly rather
        /// than going through a property. Attributes that are not recognised go into xtraProperty
        /// with their first letter upper-cased.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    if (r.Name == ActualValueMeta.XmlAttribute)
                    {
                        this.actualValue = r.Value;
                        continue;
                    }
                    if (r.Name == "childAction")
                    {
                        this.childAction = r.Value;
                        continue;
                    }
                    if (r.Name == ConfiguredValueMeta.XmlAttribute)
                    {
                        this.configuredValue = r.Value;
                        continue;
                    }
                    if (r.Name == DnMeta.XmlAttribute)
                    {
                        this.dn = r.Value;
                        continue;
                    }
                    if (r.Name == NameMeta.XmlAttribute)
                    {
                        this.name = r.Value;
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
            // Child elements are created by ClassFactory from their tag names, using ModelType.All
            // when no handle is given, and each loads its own subtree. Text nodes are skipped, and
            // this element's own end tag stops the loop.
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
        /// Fills the token-[Name] template: MakeRn("X") gives token-X. A null name gives token-,
        /// because string.Format writes a null argument as empty text.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("token-{0}", name);
        }
    }
}
