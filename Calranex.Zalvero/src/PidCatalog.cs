/*
 * Models a read-only catalog node whose relative name is always "pid" and maps it to and from an
 * XML element. LoadFromXml copies known attributes into string fields and puts unknown ones in the
 * extra property store. It then builds each nested element through the class factory and recurses
 * into it. WriteXml goes the other way, writing the attributes and then the children through
 * childWriteXml. The static constructor builds the per-property metadata once, and Meta ties those
 * properties to the allowed child class names and privileges.
 */
using System;

using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PidCatalog : ZalveroManagedObject
    {
        private const uint FLD_MASK0 = 15;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VersionMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // Replaces the whole first dirty mask with the constant in one assignment rather than
            // flagging fields one at a time.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        public string Name { get { return name; } }
        public string Version { get { return version; } }

        private string name;
        private string version;

        protected internal string ChildAction { get { return childAction; } }
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "pidCatalog", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode a clean object writes nothing, not even its children; a dirty one
            // writes an element with no attributes, because every attribute below is emitted only
            // for All, followed by its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("version", version); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving onto attributes: on an attribute node IsEmptyElement is
            // false, so a self-closing element would otherwise fall through into the child loop.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "version": this.version = r.Value; break;
                        default:
                            {
                                // Unrecognised attributes are kept, keyed by
                                // CoreUtils.FirstCharUpper of the attribute name, so they survive
                                // the load even without a field.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch(Exception)
                {
                    // An exception while handling one attribute stores it in the same extra store
                    // instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) return;            
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // With no handle the factory gets the Classic model; a non-null handle must be a
                // ZalveroHandle or the cast throws InvalidCastException.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Classic : ((ZalveroHandle)handle).ModelType);
                // The child is added before it loads, so it stays in the list even if its load
                // throws.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        public static string MakeRn()
        {
            // Constant relative name, the same "pid" pattern that Meta declares.
            return "pid";
        }
        public PidCatalog()
        {
        }
        static PidCatalog()
        {
            // Every property is a read-only string; StatusMeta restricts values to its listed
            // words, and VersionMeta uses a different version constant from the others.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] { }, new string[] { @"0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] { }, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });
            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            // Meta names the element "pidCatalog", gives the rn pattern "pid", and lists the child
            // class names accepted under it together with the properties above; ModularMeta is
            // taken from PidCatalogModular.Meta.
            Meta = new UcsMoMeta("PidCatalog", "pidCatalog", "pid", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] { "ActivatePIDCatalog", "PidCatalogCpu", "PidCatalogDimm", "PidCatalogHdd", "PidCatalogPCIAdapter", "UploadPIDCatalog" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, StatusMeta, VersionMeta }); ModularMeta = PidCatalogModular.Meta;
        }
    }
}
