using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Read-only FSM task, named by its item, e.g. item "ConfigSpeed" gives the relative name
    /// "task-ConfigSpeed".
    /// </summary>
    public class EtherServerIntFIoFsmTask : FenvezoManagedObject
    {
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_CONFIG = "Config";
        public const string ITEM_CONFIG_SPEED = "ConfigSpeed";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// Four low bits, the same mask as the stage class, even though this class has a different
        /// set of fields.
        /// </summary>
        const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Sets every tracked bit so the next Dirty-mode write is not skipped.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// A flag indicating whether the associated procedure has completed or not
        /// </summary>
        public string Completion { get { return completion; } }

        /// <summary>
        /// An indication of whether the task can be rolled back.
        /// </summary>
        public string Flags { get { return flags; } }

        /// <summary>
        /// An FSM item that the task is picking.
        /// </summary>
        public string Item { get { return item; } }

        /// <summary>
        /// Access control list of Security events and actions.
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// The primary key across the items to be executed.
        /// </summary>
        public uint SeqId { get { return seqId; } }

        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        public static string[] AccessPrivilege = { "" };


        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing","scheduled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {"Config", "ConfigSpeed","nop"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Meta information for the managed object (this is the class properties).
        ///
        /// The purpose of this field is to provide all the meta information of this class 
        /// as an object. The information in this object is constructed once and the same
        /// object instance is returned thereafter.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EtherServerIntFIoFsmTask", "etherServerIntFIoFsmTask", "task-[Item]", _VersionMeta.Version202m, UcsMoMeta.AccessType.None, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        /// <summary>
        /// The cast throws InvalidCastException for a non-UcsBase object before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes an XML representation of the object using an instance of the XmlWriter class.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter class instance.
        /// </param>
        /// <param name="option">
        /// Option enum.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // The element name ClassFactory expects when this task is read back as a child of
            // another object.
            WriteXml(w, "etherServerIntFIoFsmTask", option);
        }

        /// <summary>
        /// Writes an XML representation of the object using an instance of the XmlWriter class.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter class instance.
        /// </param>
        /// <param name="localName">
        /// Custom local name
        /// </param>
        /// <param name="option">
        /// Option enum.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object produces no element at all in Dirty mode.
            if (option == WriteXmlOption.Dirty)
            {
                if(!IsDirty()) return;
            }
            // Only Default mode writes attributes; Dirty mode emits a bare element that wraps the
            // children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completion", completion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flags", flags);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("item", item);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                // Written with XmlConvert so it round-trips through XmlConvert.ToUInt32 in
                // LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured while still on the element, because it is not valid after moving to the
            // attributes.
            bool isEmptyElement = r.IsEmptyElement;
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
                        case "completion":
                            completion = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "flags":
                            flags = r.Value;
                            break;
                        case "item":
                            item = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "seqId":
                            // A negative, non-numeric or too-large value throws and is kept as the
                            // raw text in the extra properties instead; seqId is left unchanged.
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The raw value is stored under its upper-cased name; a second Add with the
                    // same name can throw out of the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closed element ends here; reading further would consume the parent's nodes.
            if (isEmptyElement) return;

            // Stops at the first end tag, which is this element's end only if each child consumed
            // its own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before loading, so it stays in the list even if loading
                    // fails partway.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name); child.Add(ucsBase); ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Must agree with the "task-[Item]" pattern in Meta, e.g. "nop" gives "task-nop".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
    }

}
