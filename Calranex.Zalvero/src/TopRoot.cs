using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class TopRoot : ZalveroManagedObject
    {
        private const uint FLD_MASK0 = 0x000fu;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The status pattern allows up to four comma-separated values from removed, created,
        /// modified and deleted, or an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsMoMeta Meta = new UcsMoMeta("TopRoot", "topRoot", "", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {"TopSystem"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta});
        public static readonly UcsMoMeta ModularMeta = TopRootModular.Meta;

        /// <summary>
        /// The mask 0x000f sets four dirty bits at once, so every tracked field is treated as
        /// changed.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        private string childAction;

        /// <summary>
        /// Child action indicating recursive object actions.
        /// </summary>
        ///<remarks> If you use ChildAction property, gatherRequest() will consider only the non null child ManagedObject to generate requests</remarks>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Add non null child ManagedObject to current parent
        /// </summary>
        /// <param name="mo">input child managed object</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serializes the current object to a XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter - the output destination.</param>
        /// <param name="option">
        /// WriteXmlOption.Defaults will produce the complete XML.
        /// WriteXmlOption.DirtyOnly will check the managed object for values changed and output the information.
        /// </param>
        /// <code>
        /// eg: 
        /// <topRoot dn="topRoot" rn="topRoot" status="modified"/>
        /// </code>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "topRoot", option);
        }

        /// <summary>
        /// Serializes the current object to a XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter - the output destination.</param>
        /// <param name="localName">Actual tag name</param>
        /// <param name="option">
        /// WriteXmlOption.Defaults will produce the complete XML.
        /// WriteXmlOption.DirtyOnly will check the managed object for values changed and output the information.
        /// </param>
        /// <code>
        /// eg: 
        /// <topRoot dn="topRoot" rn="topRoot" status="modified"/>
        /// </code>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In DirtyOnly mode an unchanged object writes nothing at all, and none of its
            // children are written either.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
               return;

            w.WriteStartElement(localName);

            // All four attributes are written only in Defaults mode, so a DirtyOnly write emits
            // just the bare element and its dirty children.
            if (option == WriteXmlOption.Defaults) { w.WriteAttributeString(CoreUtils.FirstCharLower("childAction"), childAction); }

            if (option == WriteXmlOption.Defaults) { w.WriteAttributeString(CoreUtils.FirstCharLower("dn"), dn); }

            if (option == WriteXmlOption.Defaults) { w.WriteAttributeString(CoreUtils.FirstCharLower("rn"), rn); }

            if (option == WriteXmlOption.Defaults) { w.WriteAttributeString(CoreUtils.FirstCharLower("status"), status); }

            base.childWriteXml(w, option); 

            w.WriteEndElement();
        }

        /// <summary>
        /// De-serializes the given XML into this managed object.
        /// </summary>
        /// <param name="r">XmlReader - the input stream into which the object is deserialized</param>
        /// <param name="handle">BaseHandle - the object abstracting the end point connection having query results.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
            // moves the reader onto attributes and the element's emptiness is no longer reported
            // there.
            var empty = r.IsEmptyElement; //2.2(1i) If object has no children then this check is must when no default/ demandretrieval constructor call is used.
            SetHandle(handle);

            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;

                        case "dn": dn = r.Value; break;

                        case "rn": rn = r.Value; break;

                        case "status": status = r.Value; break;

                        // Unrecognised attributes are stored under a key with its first letter
                        // uppercased, e.g. "foo" becomes "Foo".
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            // For a self-closing element there is no end tag, so reading further would consume the
            // parent's nodes as this object's children.
            if (!empty) { 
            while (r.Read())
            {
                // The first end element reached is this object's own closing tag, because each
                // child's LoadFromXml is expected to consume its own subtree before control
                // returns here.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                // Without a handle the default ModelType is used, so the same tag name may map to
                // a different class than a connected session would produce.
                var recursiveMo = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                child.Add(recursiveMo);
                recursiveMo.LoadFromXml(r, handle);
            }
            }
        }

        /// <summary>
        /// The root has an empty relative name, so its dn is not built from a parent plus rn.
        /// </summary>
        public static string MakeRn() { return ""; }

        /// <summary>
        /// This lists the same three roles as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
    }
}
