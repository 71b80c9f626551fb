/*
 * Represents a capability catalogue state machine task, named by its item, as a read-only managed
 * object that is loaded from XML attributes and nested child elements and written back the same
 * way. The static constructor fills the metadata once: allowed completion values, the three
 * allowed item values and the "task-[Item]" naming pattern. LoadFromXml stores known attributes in
 * fields, keeps unknown or unparsable ones in the base extra-property store, and loads children
 * through the class factory. WriteXml writes the attributes and then the children, and the
 * properties expose the loaded values without setters.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class CapabilityCatalogueFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The four allowed Completion values; the text actually loaded is not checked against
        /// them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        private string childAction;
        public static readonly UcsPropertyMeta CompletionMeta;
        private string completion;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Holds the same value, 15, that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        /// <summary>
        /// The item values "ActivateCatalog" and "DeployCatalogue" match the prefixes of the stage
        /// names in CapabilityCatalogueFsmStage.
        /// </summary>
        public const string ITEM_ACTIVATE_CATALOG = "ActivateCatalog";
        public const string ITEM_DEPLOY_CATALOGUE = "DeployCatalogue";
        public const string ITEM_NOP = "nop";
        public static readonly UcsMoMeta Meta;
        private string flags;
        private string item;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SeqIdMeta;
        private uint seqId;
        public static readonly UcsPropertyMeta StatusMeta;
        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs once before first use, so all metadata and AccessPrivilege exist before any
        /// instance is loaded or written.
        /// </summary>
        static CapabilityCatalogueFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The Flags pattern accepts either nothing or the single word "defaultValue".
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            // Item is the Naming property, and its value forms the rn through the "task-[Item]"
            // pattern.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_ACTIVATE_CATALOG, ITEM_DEPLOY_CATALOGUE, ITEM_NOP }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is registered with a different version marker from the other properties of this
            // class.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Lists the eight property metadata objects, and its rn pattern gives the same text as
            // MakeRn.
            Meta = new UcsMoMeta("CapabilityCatalogueFsmTask", "capabilityCatalogueFsmTask", "task-[Item]", _VersionMeta.Version131c, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attributes are visited, because the reader reports false for
            // IsEmptyElement once it is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string key = r.Name;
                    switch (key)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "completion":
                            this.completion = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "flags":
                            this.flags = r.Value;
                            break;

                        case "item":
                            this.item = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        // XmlConvert.ToUInt32 rejects negative or oversized text such as "-1", so
                        // the catch stores it as "SeqId" and seqId stays 0.
                        case "seqId":
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Unrecognised attributes go to xtraProperty with a capitalised first
                        // letter, so "extra" is stored as "Extra".
                        default:
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Keeps the raw text of any attribute whose conversion threw, under the same
                    // capitalised name that the default case uses.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Skipped for a self-closing element, which has no content or end tag to read.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // Stops at this element's end tag; each nested child consumes its own end tag
                    // during its own load, so that tag does not end this loop.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The factory picks the type from the element name; the child is added
                        // first and then loads its own attributes and content with the shared
                        // handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        base.child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// For example "ActivateCatalog" gives "task-ActivateCatalog"; a null item gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        /// <summary>
        /// Overwrites the whole mask with 15 instead of combining it with the current value.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15u;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "capabilityCatalogueFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // DirtyOnly output leaves out clean objects completely, together with their children.
            if ((option == WriteXmlOption.DirtyOnly) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only under Default, in alphabetical order, so under other
            // options only the element and its children appear.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("item", this.item);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                // Culture-independent text that XmlConvert.ToUInt32 in LoadFromXml reads back to
                // the same number.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Comes after every attribute, because XmlWriter cannot add attributes once child
            // content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Completion
        {
            get
            {
                return this.completion;
            }
        }

        public string Flags
        {
            get
            {
                return this.flags;
            }
        }

        public string Item
        {
            get
            {
                return this.item;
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
        /// Reads 0 both when seqId is missing and when it could not be parsed.
        /// </summary>
        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }
    }
}
