/*
 * Holds a read-only binding record with a bus id, a target id, a host WWPN and a target WWPN,
 * addressed by a uint index. LoadFromXml fills the private fields from attributes and builds child
 * objects through ClassFactory, and WriteXml writes everything back as an
 * adaptorFcPersistentBindings element followed by its children. No property has a setter, so
 * dirtyMask0 changes here only through MarkDirty. The static constructor builds the metadata for
 * each property and the class-level Meta, whose rn pattern "perbi-[Index]" has the same form as
 * the output of MakeRn.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public partial class AdaptorFcPersistentBindings : ZalveroManagedObject
    {
        /// <summary>
        /// The four low bits, which is the same value MarkDirty assigns, so it stands for every
        /// tracked field at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public static readonly UcsPropertyMeta BusIdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta HostWwpnMeta;

        public static readonly UcsPropertyMeta IndexMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TargetIdMeta;

        public static readonly UcsPropertyMeta TargetWwpnMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Assigns the full mask rather than OR-ing into it. Because WriteXml writes attributes
        /// only in Default mode, the mask matters to WriteXml here only through the IsDirty check.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = 0xfu; }

        /// <summary>
        /// These fields are set only by LoadFromXml, so a new instance keeps null strings and a
        /// zero index until it is loaded.
        /// </summary>
        string busId;
        string childAction;
        string hostWwpn;
        uint index;
        string targetId;
        string targetWwpn;

        public string BusId { get { return busId; } }
        
        protected internal string ChildAction { get { return childAction; } }
        
        public string HostWwpn { get { return hostWwpn; } }
        
        public uint Index { get { return index; } }
        
        public string TargetId { get { return targetId; } }
        
        public string TargetWwpn { get { return targetWwpn; } }

        /// <summary>
        /// The Meta built in the static constructor carries the same three privilege names in a
        /// different order.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "user",
            "read-only"
        };
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and in
        /// that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Supplies the fixed element name; the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorFcPersistentBindings", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute, childAction included, is written only in Default mode, so any other
            // option produces a bare element that holds just the children.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("busId", busId);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("hostWwpn", hostWwpn);
            // XmlConvert gives the culture-invariant form, so index 7 becomes "7", which
            // LoadFromXml reads back with XmlConvert.ToUInt32.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.Default) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("targetId", targetId);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("targetWwpn", targetWwpn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element. For a self-closing element it is
            // true, and the child loop is skipped.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "busId":
                            busId = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "hostWwpn":
                            hostWwpn = r.Value;
                            break;
                        case "index":
                            // Text that is not a valid uint, such as "-1" or "4294967296", throws
                            // here. The catch below then keeps the raw text under "Index", and
                            // index keeps its earlier value.
                            index = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "targetId":
                            targetId = r.Value;
                            break;
                        case "targetWwpn":
                            targetWwpn = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised, so an
                            // attribute named "extraTag" is stored as "ExtraTag".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (empty)
                return;

            // Each child's own LoadFromXml consumes its subtree up to its end tag, so the next
            // Read lands on the following sibling. The first EndElement seen here is therefore
            // this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are passed over.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Without a handle the ZALVERO model is used, so objects loaded with no connection get
                // ZALVERO child classes.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZALVERO : ((ZalveroHandle)handle).ModelType);
                this.child.Add(child);
                child.LoadFromXml(r, handle);

            }
        }

        /// <summary>
        /// Builds the rn from the index, so index 12 gives "perbi-12".
        /// </summary>
        public static string MakeRn(uint index)
        {
            return string.Format("perbi-{0}", index.ToString());
        }

        static AdaptorFcPersistentBindings()
        {
            // Each property in this class lists the whole uint range "0-4294967295" as its allowed
            // range.
            string[] lstBusId = { 
                                    "0-4294967295", 
                                };
            BusIdMeta = new UcsPropertyMeta("BusId", "busId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, lstBusId);

            string[] _lstDn = {
                                  "0-4294967295", 
                              };
            // Dn is bounded to 0 through 255 characters.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, _lstDn);

            string[] lstHostWwpn = { 
                                    "0-4294967295", 
                                };
            // Accepts eight colon-separated hex pairs such as "20:00:00:25:B5:00:00:0A", or the
            // single value "0", with a limit of 256 characters.
            HostWwpnMeta = new UcsPropertyMeta("HostWwpn", "hostWwpn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { }, lstHostWwpn);

            string[] lstIndex = { 
                                    "0-4294967295", 
                                };
            // Index is the only property with Naming access, and it supplies the value inside the
            // rn.
            IndexMeta = new UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, lstIndex);

            string[] lstRn = { 
                                 "0-4294967295", 
                             };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, lstRn);

            string[] lstStatus = { 
                                     "", 
                                     "created", 
                                     "deleted", 
                                     "modified", 
                                     "removed", 
                                 };
            // Status is limited to the listed values, the empty string among them.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, lstStatus, new string[] { "0-4294967295" });

            string[] lstTargetId = { 
                                    "0-4294967295", 
                                };
            TargetIdMeta = new UcsPropertyMeta("TargetId", "targetId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, lstTargetId);

            string[] lstTargetWwpn = { 
                                    "0-4294967295", 
                                };
            TargetWwpnMeta = new UcsPropertyMeta("TargetWwpn", "targetWwpn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { }, lstTargetWwpn);

            // The class is OutputOnly, and every property except the naming Index is ReadOnly.
            Meta = new UcsMoMeta("AdaptorFcPersistentBindings", "adaptorFcPersistentBindings", "perbi-[Index]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { BusIdMeta, DnMeta, HostWwpnMeta, IndexMeta, RnMeta, StatusMeta, TargetIdMeta,TargetWwpnMeta });

            // Takes the Meta of AdaptorFcPersistentBindingsModular instead of building a second
            // one.
            ModularMeta = AdaptorFcPersistentBindingsModular.Meta;
        }
    }
}
