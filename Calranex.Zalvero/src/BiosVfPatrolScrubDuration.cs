/*
 * Represents an object with one string setting, vpPatrolScrubDuration, serialised to and from XML.
 * LoadFromXml fills fields from attributes, keeps unknown ones in xtraProperty and creates
 * children through ClassFactory. The setter and MarkDirty record changes in dirtyMask0. WriteXml
 * in WriteModified mode consults dirtyMask0 so that only changed attributes go out. Static meta
 * fields describe the class for the framework.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfPatrolScrubDuration : ZalveroManagedObject
    {      
        /// <summary>
        /// The only named value; the property meta also lists a range string of 5-23 for this
        /// setting.
        /// </summary>
        public const string VP_PATROL_SCRUB_DURATION_PLATFORM_DEFAULT = "platform-default";

        public BiosVfPatrolScrubDuration() : base()
        {
        }

        /// <summary>
        /// Sets dirtyMask0 to 31 so that every attribute counts as modified.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Stores the string without checking it against platform-default or the 5-23 range, and
        /// ORs bit 16 into dirtyMask0.
        /// </summary>
        public string VpPatrolScrubDuration { get { return vpPatrolScrubDuration; } set { dirtyMask0 |= FLD_MASK0_VPPATROLSCRUBDURATION; vpPatrolScrubDuration = value; } }


        /// <summary>
        /// Hides the base method. The cast fails with InvalidCastException for anything that is not
        /// a UcsBase.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Writes under the element name biosVfPatrolScrubDuration.
            WriteXml(w, "biosVfPatrolScrubDuration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // WriteModified on a clean object produces no output at all.
            if (option == WriteXmlOption.WriteModified && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction appears only in Default output.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bits 1, 2, 4, 16 and 8 gate dn, rn, status, vpPatrolScrubDuration and the extra
            // properties. In WriteModified mode, after the setter alone, the mask is 16 and only
            // vpPatrolScrubDuration is written.
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & FLD_MASK0_VPPATROLSCRUBDURATION) != 0)
                w.WriteAttributeString("vpPatrolScrubDuration", vpPatrolScrubDuration);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Lowers the first letter that LoadFromXml raised, rebuilding the attribute
                    // name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element node, before attribute
            // navigation.
            bool startElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment keeps loaded values from marking the object dirty.
                    // Unrecognised names are stored in xtraProperty with an uppercased first
                    // letter.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpPatrolScrubDuration":
                            this.vpPatrolScrubDuration = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    
                }
            	catch
            	{
                    // When an assignment throws, the attribute is kept in xtraProperty instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            	}
            }
            // Nothing follows a self-closing element, so reading stops here.
            if (startElement)
            {
                return;
            }

    		while (r.Read())
    		{
    			if (r.NodeType == XmlNodeType.EndElement)
    			{
    				break;
    			}
            	if (r.NodeType == XmlNodeType.Element)
            	{
    				// The child type comes from the element name, and the model type comes from
    				// the handle, or Normal without one. The local name shadows the child field.
    				UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Normal);
    				this.child.Add(child);
                    // The child consumes its own subtree; the loop then continues until this
                    // element's end tag.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Matches the relative name passed to Meta.
            return "Patrol-Scrub-Duration";
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });        
        /// <summary>
        /// Lists platform-default as the named value and 5-23 as the range string.
        /// </summary>
        public static readonly UcsPropertyMeta VpPatrolScrubDurationMeta = new UcsPropertyMeta("VpPatrolScrubDuration", "vpPatrolScrubDuration", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"platform-default"}, new string[] { "5-23" });        

        /// <summary>
        /// Bit 16 flags the setting, and FLD_MASK0 (31) spans all five dirty bits.
        /// </summary>
        private const uint FLD_MASK0_VPPATROLSCRUBDURATION = (1 << 4);
        private const uint FLD_MASK0 = (1 << 5) - 1;

        /// <summary>
        /// Read-only metadata with the admin privilege and the four property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPatrolScrubDuration", "biosVfPatrolScrubDuration", "Patrol-Scrub-Duration", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,VpPatrolScrubDurationMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPatrolScrubDurationModular.Meta;
        private string childAction;
        private string vpPatrolScrubDuration;
        public static string[] AccessPrivilege = {"admin"};
    }
}
