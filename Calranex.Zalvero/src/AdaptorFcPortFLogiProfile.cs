/*
 * Models a read-write profile holding a retries value and a timeout, addressed by the fixed rn
 * "fc-port-flogi". The setters for Retries and Timeout set their own bits in dirtyMask0. In Dirty
 * mode, WriteXml then writes only the attributes whose bits are set, so a caller changes
 * properties and afterwards serializes just those changes. LoadFromXml fills the fields from
 * attributes without touching the mask and builds child objects through ClassFactory. The static
 * constructor records allowed values and ranges in the property metadata, but the setters store
 * whatever they are given.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public partial class AdaptorFcPortFLogiProfile : ZalveroManagedObject
    {
        /// <summary>
        /// Retries is kept as a string so that it can hold this word as well as numbers.
        /// </summary>
        public const string RETRIES_INFINITE = "INFINITE";

        private const uint FLD_MASK0_RETRIES = 0x10;

        private const uint FLD_MASK0_TIMEOUT = 0x20;

        /// <summary>
        /// Covers all six bits tested in WriteXml: dn 0x1, rn 0x2, status 0x4, extra attributes
        /// 0x8, retries 0x10 and timeout 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RetriesMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TimeoutMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Assigns rather than ORs, so after MarkDirty a Dirty write emits every attribute except
        /// childAction.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = 0x3f; }

        string childAction;
        /// <summary>
        /// Kept as the loaded text with no parsing, so "INFINITE" or "5" passes through unchanged
        /// and never reaches the catch in LoadFromXml.
        /// </summary>
        string retries;
        uint timeout;

        protected internal string ChildAction { get { return childAction; } }
        
        public string Retries
        {   get  { return retries; }
            // OR keeps earlier bits. Setting Retries and then Timeout leaves 0x30, and both
            // attributes go out in the next Dirty write.
            set { dirtyMask0 |= 0x10; retries = value; }
        }

        public uint Timeout
        {   get  { return timeout; }
            set { dirtyMask0 |= 0x20; timeout = value; }
        }

        public static string[] AccessPrivilege = {
            "admin",
            "user",
            "read-only"
        };
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorFcPortFLogiProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction is written only in Default mode and never in a Dirty write.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes the attribute, while in Dirty mode only its bit
            // decides. For example, after Timeout = 2000 on a freshly loaded object the mask is
            // 0x20, and a Dirty write emits only timeout="2000" plus any dirty children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) w.WriteAttributeString("retries", retries);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) w.WriteAttributeString("timeout", XmlConvert.ToString(timeout));
            // Extra attributes gathered on load are written back with their first letter lowered
            // again, all of them governed by the single bit 0x8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement describes only the
            // element node and not an attribute.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "retries":
                            retries = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "timeout":
                            // A non-numeric or out-of-range timeout throws, and the catch stores
                            // the raw text under "Timeout" while the field keeps its earlier
                            // value.
                            timeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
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

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement reached
            // here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The handle's ModelType chooses the child class, and the cast throws
                // InvalidCastException if a handle that is not a ZalveroHandle is passed.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZALVERO : ((ZalveroHandle)handle).ModelType);
                this.child.Add(child);
                child.LoadFromXml(r, handle);

            }
        }

        /// <summary>
        /// The rn carries no naming value, which matches the fixed rn pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-port-flogi";
        }

        static AdaptorFcPortFLogiProfile()
        {
            string[] _lstDn = {
                                  "0-4294967295", 
                              };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, _lstDn);

            string[] lstRetries = { 
                                    "0-4294967295", 
                                };
            // Retries accepts either "INFINITE" or a number within the uint range.
            RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { RETRIES_INFINITE }, lstRetries);

            string[] lstRn = { 
                                 "0-4294967295", 
                             };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, lstRn);

            string[] lstStatus = { 
                                     "", 
                                     "created", 
                                     "deleted", 
                                     "modified", 
                                     "removed", 
                                 };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, lstStatus, new string[] { "0-4294967295" });

            string[] lstTimeout = { 
                                    "1000-255000", 
                                };
            // The metadata limits Timeout to 1000 through 255000, but the Timeout setter stores
            // any uint.
            TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, lstTimeout);

            // The class is InputOutput, and every property is marked ReadWrite.
            Meta = new UcsMoMeta("AdaptorFcPortFLogiProfile", "adaptorFcPortFLogiProfile", "fc-port-flogi", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RetriesMeta, RnMeta, StatusMeta, TimeoutMeta });

            // Takes the Meta of AdaptorFcPortFLogiProfileModular instead of building a second one.
            ModularMeta = AdaptorFcPortFLogiProfileModular.Meta;
        }
    }
}
