/*
 * Models a read-only "dupeScopeResult" object that is read from and written to XML, with metadata
 * for seven properties plus a local childAction field. WriteXml emits attributes according to the
 * write option and a bit mask of dirty fields, then writes any child objects inside the same
 * element. LoadFromXml fills the fields from attributes, keeps unrecognised attributes in
 * xtraProperty, and builds child objects from nested elements through ClassFactory. The dirty bits
 * are 1 for dn, 2 for rn, 4 for status, 8 for the extra properties and 16 for childAction.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    public class DupeScopeResult : FenvezoManagedObject
    {
        public const string SCOPE_STATUS_FAILURE = "failure";
        public const string SCOPE_STATUS_SUCCESS = "success";
        private const uint FLD_MASK0_CHILDACTION = 16u;
        /// <summary>
        /// Sum of the five dirty bits (1|2|4|8|16) that WriteXml checks in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
        public static readonly UcsPropertyMeta MessageMeta = new UcsPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
        /// <summary>
        /// Accepts a comma-separated list of none, del, mod, addchild and cascade, for example
        /// "del,mod", with at most five entries.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
        /// <summary>
        /// The allowed values are the same strings as the two SCOPE_STATUS constants.
        /// </summary>
        public static readonly UcsPropertyMeta ScopeStatusMeta = new UcsPropertyMeta("ScopeStatus", "scopeStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"failure",
			"success"
		}, new string[]
		{
			"0-4294967295"
		});
        /// <summary>
        /// Status is the only property here marked ReadWrite, and the only one besides dn and rn
        /// that has a dirty bit.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
        /// <summary>
        /// Requires a four-digit year, two-digit date and time fields separated by 'T', and an
        /// optional three-digit fraction after a dot.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateTimeMeta = new UcsPropertyMeta("UpdateTime", "updateTime", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
        /// <summary>
        /// The rn prefix "result" matches MakeRn, and childAction has no entry in this property
        /// list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DupeScopeResult", "dupeScopeResult", "result", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[]
		{
			"admin"
		}, new UcsPropertyMeta[]
		{
			DnMeta,
			MessageMeta,
			RnMeta,
			SaclMeta,
			ScopeStatusMeta,
			StatusMeta,
			UpdateTimeMeta
		});
        /// <summary>
        /// Has no public setter, so it changes only through the internal property or LoadFromXml.
        /// </summary>
        private string childAction;
        private string message;
        private string sacl;
        private string scopeStatus;
        private string updateTime;
        public static string[] AccessPrivilege = new string[]
		{
			"admin"
		};
        /// <summary>
        /// Sets all five bits, so a later Dirty-mode write includes childAction, dn, rn, status and
        /// the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 31u;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Marks the value for Dirty-mode output; setting it to the same value still marks
                // it.
                this.dirtyMask0 |= 16u;
                this.childAction = value;
            }
        }
        public string Message
        {
            get
            {
                return this.message;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public string ScopeStatus
        {
            get
            {
                return this.scopeStatus;
            }
        }
        public string UpdateTime
        {
            get
            {
                return this.updateTime;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that does not derive from
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes the element under its default name, "dupeScopeResult".
            this.WriteXml(w, "dupeScopeResult", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, and its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16u) != 0u)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes are written only under All; any other option leaves out
            // message, sacl, scopeStatus and updateTime.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("message", this.message);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scopeStatus", this.scopeStatus);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("updateTime", this.updateTime);
            }
            // One bit controls all extra properties together. Keys are stored with a capital first
            // letter on load and lowered here, so "fooBar" is stored as "FooBar" and written back
            // as "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u)
            {
                foreach (string current in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(current), this.xtraProperty[current]);
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement is false while the
            // reader is on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before the children load, and the same handle is passed down to
            // each child.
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "message":
                            this.message = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scopeStatus":
                            this.scopeStatus = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "updateTime":
                            this.updateTime = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept in xtraProperty so that
                            // WriteXml can send them back out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so returning here keeps the reader from
            // moving into the following nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own end tag, so the first EndElement this loop
            // sees belongs to this element. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete type, and the child is added before
                    // its attributes and descendants are loaded.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn()
        {
            // Returns a fixed rn, the same for every instance, which matches the "result" prefix
            // in Meta.
            return "result";
        }
    }
}
