/*
 * Maps one biosVfProcessorPrefetchConfig XML element to a managed object with four writable
 * prefetcher settings and some read-only attributes. LoadFromXml copies the element's attributes
 * into the private fields, keeps unrecognized or unparsable ones in xtraProperty, and builds child
 * objects through ClassFactory. WriteXml writes the same attributes back as one element, followed
 * by the children. The writable properties record each edit as a bit in dirtyMask0, and WriteXml
 * with the Dirty option emits only the flagged attributes, so unchanged values are not resent.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosVfProcessorPrefetchConfig : FenvezoManagedObject
    {
#region properties 
        /// <summary>
        /// Each property meta pairs the C# name with its XML attribute name, type, version tag and
        /// access; where a string array is filled, it holds the same values as the matching
        /// constants below.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "del,mod", matched as "del," then "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list form as Sacl with up to four of removed, created, modified and deleted; Status
        /// is the only ReadWrite meta here that is not a prefetcher.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"no", "yes"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The four prefetcher metas share the same four allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta VpAdjacentCacheLinePrefetcherMeta = new UcsPropertyMeta("VpAdjacentCacheLinePrefetcher", "vpAdjacentCacheLinePrefetcher", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"disabled", "enabled", "platform-default", "platform-recommended"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta VpDCUIPPrefetcherMeta = new UcsPropertyMeta("VpDCUIPPrefetcher", "vpDCUIPPrefetcher", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"disabled", "enabled", "platform-default", "platform-recommended"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta VpDCUStreamerPrefetchMeta = new UcsPropertyMeta("VpDCUStreamerPrefetch", "vpDCUStreamerPrefetch", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"disabled", "enabled", "platform-default", "platform-recommended"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta VpHardwarePrefetcherMeta = new UcsPropertyMeta("VpHardwarePrefetcher", "vpHardwarePrefetcher", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"disabled", "enabled", "platform-default", "platform-recommended"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Values SupportedByDefault can carry; in this class the field is set only by LoadFromXml.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// Each prefetcher group repeats the same four strings, so a value from one group is equal
        /// to the same-named value of another.
        /// </summary>
        public const string VP_ADJACENT_CACHE_LINE_PREFETCHER_DISABLED = "disabled";
        public const string VP_ADJACENT_CACHE_LINE_PREFETCHER_ENABLED = "enabled";
        public const string VP_ADJACENT_CACHE_LINE_PREFETCHER_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ADJACENT_CACHE_LINE_PREFETCHER_PLATFORM_RECOMMENDED = "platform-recommended";

        public const string VP_DCUIPPREFETCHER_DISABLED = "disabled";
        public const string VP_DCUIPPREFETCHER_ENABLED = "enabled";
        public const string VP_DCUIPPREFETCHER_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DCUIPPREFETCHER_PLATFORM_RECOMMENDED = "platform-recommended";

        public const string VP_DCUSTREAMER_PREFETCH_DISABLED = "disabled";
        public const string VP_DCUSTREAMER_PREFETCH_ENABLED = "enabled";
        public const string VP_DCUSTREAMER_PREFETCH_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DCUSTREAMER_PREFETCH_PLATFORM_RECOMMENDED = "platform-recommended";

        public const string VP_HARDWARE_PREFETCHER_DISABLED = "disabled";
        public const string VP_HARDWARE_PREFETCHER_ENABLED = "enabled";
        public const string VP_HARDWARE_PREFETCHER_PLATFORM_DEFAULT = "platform-default";
        public const string VP_HARDWARE_PREFETCHER_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setter and no dirty bit, so they change
        /// only through LoadFromXml and are written only when WriteXml runs with All.
        /// </summary>
        public ulong PropAcl { get { return propAcl; } }


        public string Sacl { get { return sacl; } }


        public string SupportedByDefault { get { return supportedByDefault; } }


        /// <summary>
        /// Each setter ORs its field's bit into dirtyMask0 before storing, even when the value is
        /// unchanged; setting VpHardwarePrefetcher and then VpDCUIPPrefetcher on an object whose
        /// mask is 0 leaves 0x100 | 0x40 = 0x140.
        /// </summary>
        public string VpAdjacentCacheLinePrefetcher { set { dirtyMask0 |= FLD_MASK0_VPADJACENTCACHELINEPREFETCHER; vpAdjacentCacheLinePrefetcher = value; } get { return vpAdjacentCacheLinePrefetcher; } }


        public string VpDCUIPPrefetcher { set { dirtyMask0 |= FLD_MASK0_VPDCUIPPREFETCHER; vpDCUIPPrefetcher = value; } get { return vpDCUIPPrefetcher; } }


        public string VpDCUStreamerPrefetch { set { dirtyMask0 |= FLD_MASK0_VPDCUSTREAMERPREFETCH; vpDCUStreamerPrefetch = value; } get { return vpDCUStreamerPrefetch; } }


        public string VpHardwarePrefetcher { set { dirtyMask0 |= FLD_MASK0_VPHARDWAREPREFETCHER; vpHardwarePrefetcher = value; } get { return vpHardwarePrefetcher; } }

#endregion
        /// <summary>
        /// Sets all nine bits of FLD_MASK0 (0x1 through 0x100), so a later Dirty write emits dn,
        /// rn, status, extra attributes, childAction and all four prefetcher values; propAcl, sacl
        /// and supportedByDefault still need All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter marks bit 0x10 so a Dirty write includes childAction; LoadFromXml assigns
        /// _childAction directly and leaves the mask alone.
        /// </summary>
        protected internal string ChildAction { set { dirtyMask0 |= FLD_MASK0_CHILDACTION; _childAction = value; } get { return _childAction; } }



        /// <summary>
        /// Hides the base AddChild and appends to child; the cast throws InvalidCastException when
        /// mo is not a UcsBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the same element name that Meta gives for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfProcessorPrefetchConfig",option);
        }
        /// <summary>
        /// Writes a start tag named localName, the attributes that option selects, the children
        /// through childWriteXml, and then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)
        {
          // A Dirty write of an object that is not dirty returns before the start tag, so neither
          // this element nor its children are written.
          if (option == WriteXmlOption.Dirty && !IsDirty())
              return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", _childAction);
            // Bits 0x1, 0x2, 0x4 and 0x8 stand for dn, rn, status and the extra attributes; within
            // this class only MarkDirty sets them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);
            // XmlConvert writes the number in the culture-independent XML form that LoadFromXml
            // parses back with ToUInt64.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPADJACENTCACHELINEPREFETCHER) != 0)
                w.WriteAttributeString("vpAdjacentCacheLinePrefetcher", vpAdjacentCacheLinePrefetcher);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPDCUIPPREFETCHER) != 0)
                w.WriteAttributeString("vpDCUIPPrefetcher", vpDCUIPPrefetcher);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPDCUSTREAMERPREFETCH) != 0)
                w.WriteAttributeString("vpDCUStreamerPrefetch", vpDCUStreamerPrefetch);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPHARDWAREPREFETCHER) != 0)
                w.WriteAttributeString("vpHardwarePrefetcher", vpHardwarePrefetcher);
                // This condition guards the whole foreach; the extra attributes go back out with a
                // lower-case first letter, undoing the FirstCharUpper applied when LoadFromXml
                // stored them.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
                foreach (string name in xtraProperty.Keys)
                    w.WriteAttributeString((CoreUtils.FirstCharLower(name)), xtraProperty[name]);

            // Children are written inside this element and get the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading does not set
        /// any dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r,BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before moving onto the attributes, because XmlReader
            // reports false for it while positioned on an attribute; without it an empty element
            // would fall into the child loop below.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A failure while handling one attribute, such as a propAcl that
                // XmlConvert.ToUInt64 cannot parse, stores the raw text in xtraProperty instead of
                // ending the load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            _childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "propAcl":
                            propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "supportedByDefault":
                            supportedByDefault = r.Value;
                            break;
                        case "vpAdjacentCacheLinePrefetcher":
                            vpAdjacentCacheLinePrefetcher = r.Value;
                            break;
                        case "vpDCUIPPrefetcher":
                            vpDCUIPPrefetcher = r.Value;
                            break;
                        case "vpDCUStreamerPrefetch":
                            vpDCUStreamerPrefetch = r.Value;
                            break;
                        case "vpHardwarePrefetcher":
                            vpHardwarePrefetcher = r.Value;
                            break;
                        // Unknown attribute names are kept with an upper-case first letter so
                        // WriteXml can send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
                return;
            // Read moves from the attributes into the content; the first EndElement met here is
            // this element's own, because a child that loads the way this method does reads
            // through its own end tag before returning.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                    if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name; the child is added
                    // to child before it loads and receives the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// The relative name is fixed text, the same as the rn given in Meta, so it needs no
        /// arguments.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("Processor-Prefetch-Config");
        }
        /// <summary>
        /// This class's own dirty bits start at 0x10, above the four low bits WriteXml tests for
        /// dn, rn, status and extras; FLD_MASK0 is the OR of all nine bits.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10u;
        const uint FLD_MASK0_VPADJACENTCACHELINEPREFETCHER = 0x20u;
        const uint FLD_MASK0_VPDCUIPPREFETCHER = 0x40u;
        const uint FLD_MASK0_VPDCUSTREAMERPREFETCH = 0x80u;
        const uint FLD_MASK0_VPHARDWAREPREFETCHER = 0x100u;
        const uint FLD_MASK0 = 0x1ffu;
        /// <summary>
        /// Lists the ten property metas in the order WriteXml writes them after childAction, with
        /// the same privilege names as AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorPrefetchConfig", "biosVfProcessorPrefetchConfig", "Processor-Prefetch-Config", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"}, new UcsPropertyMeta[]{DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpAdjacentCacheLinePrefetcherMeta, VpDCUIPPrefetcherMeta, VpDCUStreamerPrefetchMeta, VpHardwarePrefetcherMeta});
        public static string[] AccessPrivilege = new string[]{"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"};
        /// <summary>
        /// Backing fields for this class's own attributes; dn, rn, status, child, xtraProperty and
        /// dirtyMask0 are used here but declared outside this class.
        /// </summary>
        private string _childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpAdjacentCacheLinePrefetcher;
        private string vpDCUIPPrefetcher;
        private string vpDCUStreamerPrefetch;
        private string vpHardwarePrefetcher;
    }
}
