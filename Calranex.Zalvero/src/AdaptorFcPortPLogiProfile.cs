/*
 * Models a read-write profile with numeric retries and timeout values, addressed by the fixed rn
 * "fc-port-plogi". Both setters OR their own bit into dirtyMask0, so a Dirty write from WriteXml
 * emits only the attributes changed since the mask was last cleared. LoadFromXml parses both
 * numbers with XmlConvert, diverts unparsable text into xtraProperty, and builds child objects
 * through ClassFactory. The static constructor records the allowed ranges in the metadata, and the
 * setters themselves store any uint.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public partial class AdaptorFcPortPLogiProfile : ZalveroManagedObject
    {
        private const uint FLD_MASK0_RETRIES = 0x10;

        private const uint FLD_MASK0_TIMEOUT = 0x20;

        /// <summary>
        /// Covers six bits: dn 0x1, rn 0x2, status 0x4, extra attributes 0x8, retries 0x10 and
        /// timeout 0x20.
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
        /// Replaces the mask with every bit, so a following Dirty write behaves like a full write
        /// without childAction.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = 0x3f; }

        string childAction;
        /// <summary>
        /// Retries is numeric here, so its text goes through XmlConvert on both load and write.
        /// </summary>
        uint retries;
        uint timeout;

        protected internal string ChildAction { get { return childAction; } }
        
        public uint Retries
        {   get  { return retries; }
            // Setting Retries to 3 ORs in 0x10, and a Dirty write then emits retries="3".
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
            WriteXml(w, "adaptorFcPortPLogiProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With no dirty bits the whole element, children included, is left out of a Dirty
            // write.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction appears only in Default mode.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes the attribute, while in Dirty mode the matching
            // bit decides. For example, with the mask at 0x30 only retries and timeout are
            // written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) w.WriteAttributeString("retries", XmlConvert.ToString(retries));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) w.WriteAttributeString("timeout", XmlConvert.ToString(timeout));
            // Extra attributes are written back with their first letter lowered, so a stored key
            // "ExtraTag" is written as "extraTag".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the attribute loop, since IsEmptyElement no longer describes the
            // element once the reader is on an attribute.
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
                            // Text such as "abc" throws, and the catch keeps it under "Retries"
                            // while the field stays unchanged. "300" parses, because the 0 through
                            // 255 range is not checked here.
                            retries = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "timeout":
                            // A timeout that is not a valid uint follows the same path into
                            // xtraProperty.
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

            // Each child consumes its own subtree, so the first EndElement reached here is this
            // element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Non-element nodes such as whitespace are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The handle's ModelType chooses the child class, and with no handle the ZALVERO
                // model is used.
                UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZALVERO : ((ZalveroHandle)handle).ModelType);
                this.child.Add(child);
                child.LoadFromXml(r, handle);

            }
        }

        /// <summary>
        /// Returns a fixed rn with no naming value, matching the rn pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-port-plogi";
        }

        static AdaptorFcPortPLogiProfile()
        {
            string[] _lstDn = {
                                  "0-4294967295", 
                              };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, _lstDn);

            string[] lstRetries = { 
                                    "0-255", 
                                };
            // Retries is limited to 0 through 255 in the metadata only.
            RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, lstRetries);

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
            // Timeout is limited to 1000 through 255000 in the metadata, the same range as the
            // fc-port-flogi profile.
            TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, lstTimeout);

            // The class is InputOutput, and all five properties are ReadWrite.
            Meta = new UcsMoMeta("AdaptorFcPortPLogiProfile", "adaptorFcPortPLogiProfile", "fc-port-plogi", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RetriesMeta, RnMeta, StatusMeta, TimeoutMeta });

            // Takes the Meta of AdaptorFcPortPLogiProfileModular instead of building a second one.
            ModularMeta = AdaptorFcPortPLogiProfileModular.Meta;
        }
    }
}
