/*
 * Models one CPU entry under the PID catalog as read-only strings such as model, speed and socket,
 * named by its id. LoadFromXml copies known attributes into fields and parks unknown or failing
 * ones in the extra property store. It then creates nested elements through the class factory and
 * recurses into them. WriteXml emits the same attributes in alphabetical order and then the
 * children. The static constructor builds one metadata object per property with Id as the naming
 * property, and Meta gathers them under the relative name pattern "pid-cpu-[Id]".
 */
using System;

using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PidCatalogCpu : ZalveroManagedObject
    {
        /// <summary>
        /// The value MarkDirty stores into dirtyMask0; nothing else in this class reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static readonly UcsPropertyMeta CurrentspeedMeta;
        public static readonly UcsPropertyMeta DescriptionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta PidMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SignatureMeta;
        public static readonly UcsPropertyMeta SocketdesignationMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Set only from the childAction attribute on load and written back only in All mode.
        /// </summary>
        private string childAction;
        public string Currentspeed { get { return currentspeed; } }
        public string Description { get { return description; } }
        public string Id { get { return id; } }
        public string Model { get { return model; } }
        public string OperState { get { return operState; } }
        public string Pid { get { return pid; } }
        public string Signature { get { return signature; } }
        public string Socketdesignation { get { return socketdesignation; } }

        private string currentspeed;
        private string description;
        private string id;
        private string model;
        private string operState;
        private string pid;
        private string signature;
        private string socketdesignation;

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// The argument must be a UcsBase at runtime, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
        /// <summary>
        /// Uses "pidCatalogCpu", the same XML name Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "pidCatalogCpu", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // DirtyOnly skips a clean object along with its whole subtree; for a dirty one every
            // attribute check below fails, leaving an empty element that wraps the children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentspeed", currentspeed); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("description", description); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("id", id); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("model", model); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("operState", operState); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pid", pid); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("signature", signature); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("socketdesignation", socketdesignation); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Must be read while the reader is still on the element: after MoveToNextAttribute it
            // sits on an attribute node, where IsEmptyElement is always false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The switch matches names case-sensitively, so "operState" fills its field
                    // but "operstate" falls to the default branch.
                    switch(r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "currentspeed": this.currentspeed = r.Value; break;
                        case "description": this.description = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "id": this.id = r.Value; break;
                        case "model": this.model = r.Value; break;
                        case "operState": this.operState = r.Value; break;
                        case "pid": this.pid = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "signature": this.signature = r.Value; break;
                        case "socketdesignation": this.socketdesignation = r.Value; break;
                        case "status": this.status = r.Value; break;
                        default:
                            {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch(Exception)
                {
                    // Any exception from the cases above is absorbed by storing the attribute in
                    // the extra store, so one bad attribute does not stop the remaining ones from
                    // loading.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) return;            
            // Reads nodes until this element's end tag, skipping text, comments and whitespace,
            // and builds and loads every element child in turn.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // With no handle the Classic model is used; a non-null handle must be a
                // ZalveroHandle or the cast throws.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Classic : ((ZalveroHandle)handle).ModelType);
                this.child.Add(child);
                // The recursive load consumes the child's subtree, so the next Read moves to the
                // following sibling or to this element's closing tag.
                child.LoadFromXml(r, handle);
            }
        }
        public static string MakeRn(string id)
        {
            // Builds the relative name from the naming id; for example, id "2" gives "pid-cpu-2",
            // the concrete form of Meta's "pid-cpu-[Id]" pattern.
            return string.Format("pid-cpu-{0}", id);
        }
        public PidCatalogCpu()
        {
        }
        static PidCatalogCpu()
        {
            CurrentspeedMeta = new UcsPropertyMeta("Currentspeed", "currentspeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] { }, new string[] { @"0-4294967295" });
            // Id is the only property with Naming access and is the value MakeRn puts into the
            // relative name; every other property is read-only.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] { }, new string[] { @"0-4294967295" });
            SignatureMeta = new UcsPropertyMeta("Signature", "signature", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            SocketdesignationMeta = new UcsPropertyMeta("Socketdesignation", "socketdesignation", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });
            // Unlike the catalog's fixed word list, status here is checked against a pattern of up
            // to four of removed, created, modified or deleted joined by commas, such as
            // "created,modified"; an empty value also matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            // Meta lists no child class names, the privileges in alphabetical order and all eleven
            // properties; ModularMeta is taken from PidCatalogCpuModular.Meta.
            Meta = new UcsMoMeta("PidCatalogCpu", "pidCatalogCpu", "pid-cpu-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CurrentspeedMeta, DescriptionMeta, DnMeta, IdMeta, ModelMeta, OperStateMeta, PidMeta, RnMeta, SignatureMeta, SocketdesignationMeta, StatusMeta }); ModularMeta = PidCatalogCpuModular.Meta;
        }
    }
}
