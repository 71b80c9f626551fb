/*
 * Represents an object with one string setting, vpPatrolScrub, that loads from and writes to XML.
 * Attributes read in LoadFromXml land in fields or, when unrecognised, in xtraProperty, and child
 * elements become objects via ClassFactory. Changes through the VpPatrolScrub setter, or a call to
 * MarkDirty, set bits in dirtyMask0. WriteXml in WriteModified mode uses those bits to limit which
 * attributes it emits. Static meta fields describe the type to the framework.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfPatrolScrub : ZalveroManagedObject
    {      
        /// <summary>
        /// Capitalised and lower-case spellings both exist; the setter stores any string unchanged.
        /// </summary>
        public const string VP_PATROL_SCRUB_DISABLED = "Disabled";
        public const string VP_PATROL_SCRUB_ENABLED = "Enabled";
        public const string _VP_PATROL_SCRUB_DISABLED = "disabled";
        public const string _VP_PATROL_SCRUB_ENABLED = "enabled";
        public const string VP_PATROL_SCRUB_PLATFORM_DEFAULT = "platform-default";

        public BiosVfPatrolScrub() : base()
        {
        }

        /// <summary>
        /// Assigns 31, turning on every dirty bit, so the next WriteModified pass writes all
        /// attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Besides storing the value, the setter ORs in bit 16 so a WriteModified write includes
        /// vpPatrolScrub. Values loaded from XML do not set this bit.
        /// </summary>
        public string VpPatrolScrub { get { return vpPatrolScrub; } set { dirtyMask0 |= FLD_MASK0_VPPATROLSCRUB; vpPatrolScrub = value; } }


        /// <summary>
        /// Replaces the base AddChild. A non-UcsBase argument makes the cast throw
        /// InvalidCastException.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates with the element name biosVfPatrolScrub.
            WriteXml(w, "biosVfPatrolScrub", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object is skipped entirely when only modifications are requested.
            if (option == WriteXmlOption.WriteModified && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Only Default mode emits childAction.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Each attribute is guarded by its own dirtyMask0 bit: 1 dn, 2 rn, 4 status, 16
            // vpPatrolScrub, 8 the extra properties. With mask 3 in WriteModified mode only dn and
            // rn are written.
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & FLD_MASK0_VPPATROLSCRUB) != 0)
                w.WriteAttributeString("vpPatrolScrub", vpPatrolScrub);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // The first letter of each stored key is lowered to rebuild the attribute
                    // name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, since moving onto attributes changes what IsEmptyElement reports.
            bool startElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, so loading leaves dirtyMask0 as it was.
                    // Unknown names go to xtraProperty with their first letter uppercased.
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
                        case "vpPatrolScrub":
                            this.vpPatrolScrub = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    
                }
            	catch
            	{
                    // A failed assignment falls back to recording the attribute in xtraProperty.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            	}
            }
            // A self-closing element has no children and no end tag, so the method returns here.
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
    				// This local shadows the child field, hence this.child on the next line. The
    				// model type is taken from the handle, or is Normal when no handle is given.
    				UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Normal);
    				this.child.Add(child);
                    // The child reads its own subtree, leaving the reader for this loop to
                    // continue until this element's end tag.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Same relative name as the one passed to Meta.
            return "Patrol-Scrub-Param";
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });        
        /// <summary>
        /// The value list repeats the five constant strings.
        /// </summary>
        public static readonly UcsPropertyMeta VpPatrolScrubMeta = new UcsPropertyMeta("VpPatrolScrub", "vpPatrolScrub", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { "0-4294967295" });        

        /// <summary>
        /// Bit 16 is the setting's dirty bit; FLD_MASK0 is 31, all five bits together.
        /// </summary>
        private const uint FLD_MASK0_VPPATROLSCRUB = (1 << 4);
        private const uint FLD_MASK0 = (1 << 5) - 1;

        /// <summary>
        /// Read-only class metadata that lists the admin privilege and the four property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPatrolScrub", "biosVfPatrolScrub", "Patrol-Scrub-Param", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,VpPatrolScrubMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPatrolScrubModular.Meta;
        private string childAction;
        private string vpPatrolScrub;
        public static string[] AccessPrivilege = {"admin"};
    }
}
