/*
 * Maps one biosVfQPILinkFrequencySelect XML element to a managed object with a single writable
 * setting and a few read-only attributes. LoadFromXml fills the fields from attributes, keeps
 * unknown or unparsable ones in xtraProperty and creates child objects through ClassFactory, while
 * WriteXml writes the element and its children back. Edits made through the setters set bits in
 * dirtyMask0, and a Dirty write emits only the attributes whose bits are set.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosVfQPILinkFrequencySelect : FenvezoManagedObject
    {
#region properties 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"no", "yes"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed values mix four numeric strings with auto and two platform choices; the
        /// field stays a string and is never parsed as a number.
        /// </summary>
        public static readonly UcsPropertyMeta VpQPILinkFrequencySelectMeta = new UcsPropertyMeta("VpQPILinkFrequencySelect", "vpQPILinkFrequencySelect", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"6400", "7200", "8000", "9600", "auto", "platform-default", "platform-recommended"}, new string[]{"0-4294967295"});

        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// One constant for each value in the meta's list above.
        /// </summary>
        public const string VP_QPILINK_FREQUENCY_SELECT_6400 = "6400";
        public const string VP_QPILINK_FREQUENCY_SELECT_7200 = "7200";
        public const string VP_QPILINK_FREQUENCY_SELECT_8000 = "8000";
        public const string VP_QPILINK_FREQUENCY_SELECT_9600 = "9600";
        public const string VP_QPILINK_FREQUENCY_SELECT_AUTO = "auto";
        public const string VP_QPILINK_FREQUENCY_SELECT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_QPILINK_FREQUENCY_SELECT_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// These three have getters only and no dirty bit, so a Dirty write never includes them and
        /// only an All write does.
        /// </summary>
        public ulong PropAcl { get { return propAcl; } }


        public string Sacl { get { return sacl; } }


        public string SupportedByDefault { get { return supportedByDefault; } }


        /// <summary>
        /// The setter ORs 0x20 into dirtyMask0 before storing; on an object whose mask is 0 this
        /// leaves 0x20, so a Dirty write then emits just vpQPILinkFrequencySelect.
        /// </summary>
        public string VpQPILinkFrequencySelect { set { dirtyMask0 |= FLD_MASK0_VPQPILINKFREQUENCYSELECT; vpQPILinkFrequencySelect = value; } get { return vpQPILinkFrequencySelect; } }

#endregion
        /// <summary>
        /// Sets all six bits of FLD_MASK0 (0x3f), so the next Dirty write emits dn, rn, status,
        /// extras, childAction and the frequency value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter marks bit 0x10; loading assigns _childAction without touching the mask.
        /// </summary>
        protected internal string ChildAction { set { dirtyMask0 |= FLD_MASK0_CHILDACTION; _childAction = value; } get { return _childAction; } }



        /// <summary>
        /// Hides the base AddChild; the cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfQPILinkFrequencySelect",option);
        }
        /// <summary>
        /// Only a Dirty write filters on dirtyMask0; any other option writes every attribute behind
        /// a Dirty check, while propAcl, sacl and supportedByDefault appear only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)
        {
          // A Dirty write of an object that is not dirty returns before the start tag, skipping
          // its children too.
          if (option == WriteXmlOption.Dirty && !IsDirty())
              return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", _childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPQPILINKFREQUENCYSELECT) != 0)
                w.WriteAttributeString("vpQPILinkFrequencySelect", vpQPILinkFrequencySelect);
                // Bit 0x8 covers all extra attributes at once; names are lower-cased at the first
                // letter to undo FirstCharUpper from loading.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
                foreach (string name in xtraProperty.Keys)
                    w.WriteAttributeString((CoreUtils.FirstCharLower(name)), xtraProperty[name]);

            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Assigns straight to the fields, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r,BaseHandle handle = null)
        {
            // Must be captured before MoveToNextAttribute, since IsEmptyElement is false while the
            // reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // If one attribute fails, for example an unparsable propAcl, its raw text goes
                // into xtraProperty and the remaining attributes are still read.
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
                        case "vpQPILinkFrequencySelect":
                            vpQPILinkFrequencySelect = r.Value;
                            break;
                        // Unrecognized attributes are kept under an upper-cased first letter for
                        // WriteXml to send back.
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
            // Each child element is loaded in turn; the loop stops at the first end tag, which is
            // this element's own once every child has read through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                    if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the object type, and the child shares this object's
                    // handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Fixed relative name matching the rn in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("QPI-Link-Frequency-Select");
        }
        /// <summary>
        /// 0x10 and 0x20 sit above the four low bits used for dn, rn, status and extras; 0x3f is
        /// the OR of all six.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10u;
        const uint FLD_MASK0_VPQPILINKFREQUENCYSELECT = 0x20u;
        const uint FLD_MASK0 = 0x3fu;
        /// <summary>
        /// Lists seven property metas in the order WriteXml writes them after childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQPILinkFrequencySelect", "biosVfQPILinkFrequencySelect", "QPI-Link-Frequency-Select", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"}, new UcsPropertyMeta[]{DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpQPILinkFrequencySelectMeta});
        public static string[] AccessPrivilege = new string[]{"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"};
        private string _childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpQPILinkFrequencySelect;
    }
}
