namespace Calranex.Zalvero
{
    using System;
    using System.Xml;

    /// <summary>
    /// ProcessorEnvStats
    /// </summary>
    public class ProcessorEnvStats : ZalveroManagedObject
    {
        /// <summary>
        /// Mask value which is applicable for this :Zalvero Managed Object
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;

        /// <summary>
        /// Description
        /// <para/>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta;

        /// <summary>
        /// Dn
        /// <para/>
        /// A distinguished name that uniquely identifies this MO instance.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;

        /// <summary>
        /// Id
        /// <para/>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;

        /// <summary>
        /// Rn
        /// <para/>
        /// A distinguished name that uniquely identifies this MO instance.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;

        /// <summary>
        /// Status
        /// <para/>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Temperature
        /// <para/>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TemperatureMeta;

        /// <summary>
        /// TimeCollected
        /// <para/>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TimeCollectedMeta;

        /// <summary>
        /// Mo Meta object which holds the definition of this Og :Zalvero Managed Object
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Mo Meta Modular object which holds the definition of this Og :Zalvero Managed Object
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;

        /// <summary>
        /// Field childAction
        /// </summary>
        private string childAction;

        /// <summary>
        /// Field description
        /// </summary>
        private string description;

        /// <summary>
        /// Field id
        /// </summary>
        private uint id;

        /// <summary>
        /// Field temperature
        /// </summary>
        private float temperature;

        /// <summary>
        /// Field timeCollected
        /// </summary>
        private string timeCollected;

        /// <summary>
        /// Privilege list which holds the access privilege details for this :Zalvero Managed Object
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Marks dirty for all the properties in this managed object
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all four low bits of the mask at once, which covers every bit FLD_MASK0 defines
            // for this class, so a DirtyOnly write afterwards treats the object as changed.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// read access to Description field
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
        }

        /// <summary>
        /// read access to Id field
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// read access to Temperature field
        /// </summary>
        public float Temperature
        {
            get
            {
                return this.temperature;
            }
        }

        /// <summary>
        /// read access to TimeCollected field
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        /// <summary>
        /// Used to add managed objects to the child list
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Used to write the properties of managed object to XML stream.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            WriteXml(w, "processorEnvStats", option);
        }

        /// <summary>
        /// Used to write the properties of managed object to XML stream.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // With DirtyOnly, a clean object writes nothing at all: no element, no attributes and
            // none of its children.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is written only under AllConfig. Under any other option that gets
            // this far, the element is written without attributes, but its children are still
            // passed to childWriteXml.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("description", this.description);
            }

            // Property values with access restricted to read only are considered to be Naming Properties
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            // Property values with access restricted to read only are considered to be Naming Properties
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                // XmlConvert writes the float in invariant culture whatever the thread locale is.
                // For example, 42.5 becomes "42.5", never "42,5", so LoadFromXml can parse it back
                // with ToSingle.
                w.WriteAttributeString("temperature", XmlConvert.ToString(this.temperature));
            }

            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Used to set the properties of Managed object from the XML stream.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            bool empty;
            // Must be captured before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, so a self-closing element would then be read as having
            // content.
            empty = r.IsEmptyElement;
            // The handle is stored before any child is created, so children loaded below get the
            // same handle passed to them.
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
                        case "description":
                            this.description = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // ToUInt32 throws on a negative, fractional or too-large value (over
                            // 4294967295). The catch below then keeps the raw text, and id keeps
                            // its previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "temperature":
                            // ToSingle also accepts the XML forms "INF", "-INF" and "NaN", so
                            // temperature can hold non-finite values.
                            this.temperature = (float)XmlConvert.ToSingle(r.Value);
                            break;
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept rather than dropped,
                            // under the name passed through FirstCharUpper.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse is stored in xtraProperty like an unknown
                    // attribute instead of aborting the load. The typed field is left unchanged.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (empty == true)
            {
                // A self-closing element has no content, so reading on would consume the parent's
                // following nodes.
                return;
            }

            // Reads until the first end element it sees. This relies on each child's LoadFromXml
            // consuming its own subtree, so that the end element reached here is this element's
            // own.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    Calranex.Ucs.Core.UcsBase child;
                    // Without a handle, children are created with ModelType.None. With a handle,
                    // it is assumed to be an ZalveroHandle, and the cast throws for any other
                    // BaseHandle.
                    child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Create relative name for this managed object
        /// </summary>
        public static string MakeRn()
        {
            // The relative name is fixed, so a parent holds at most one distinct instance under
            // this rn.
            string rn = "env-stats";

            return rn;
        }

        /// <summary>
        /// ProcessorEnvStats constructor
        /// </summary>
        public ProcessorEnvStats()
        {
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static ProcessorEnvStats()
        {
            DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            // Allowed status values, including the empty string.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            TemperatureMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Temperature", "temperature", typeof(float), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Accepts values like yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction, such
            // as ".123". There is no time zone suffix, and the pattern is not anchored.
            TimeCollectedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // The class-level access is Read, and the property list here must match the meta
            // fields above. Every property is ReadOnly, matching the absence of setters.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ProcessorEnvStats", "processorEnvStats", "env-stats", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[] { },  new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta, TemperatureMeta, TimeCollectedMeta });
            // Links to the modular variant's meta, so the modular class must be initialized for
            // this value to be set.
            ModularMeta = ProcessorEnvStatsModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }
    }
}
