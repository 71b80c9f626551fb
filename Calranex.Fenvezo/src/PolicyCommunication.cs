/*
 * Models a read-only managed object with the fixed relative name "comm-ctrl". It holds dn, rn,
 * sacl, source, status, a child action and a bag of extra attributes. LoadFromXml fills these
 * fields straight from an element's attributes and builds nested children through ClassFactory.
 * The Source and ChildAction setters and MarkDirty record changes as bits in dirtyMask0. WriteXml
 * reads that mask, so a Dirty write emits only the changed attributes and skips the element
 * entirely when nothing is dirty.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    [Serializable]
    public class PolicyCommunication : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of Source; SourceMeta lists the same three strings.
        /// </summary>
        public const string SOURCE_LOCAL = "local";
        public const string SOURCE_PENDING_POLICY = "pending-policy";
        public const string SOURCE_POLICY = "policy";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
        /// <summary>
        /// The pattern accepts up to five comma-separated words, for example "del,mod" or "none".
        /// This property carries Version302a while the other properties carry Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server, null, null, null, new string[] {"local", "pending-policy", "policy" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status accepts up to four comma-separated change words, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyCommunication", "policyCommunication", "comm-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string [] { "PolicyControlledInstance", "PolicyControlledType" }, new string [] { "aaa", "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta }); 
		/// <summary>
		/// One bit per tracked field, as WriteXml tests them: bit 0 dn, 1 rn, 2 status, 3 extra
		/// properties, 4 childAction, 5 source. The combined value is 0x3F, and sacl has no bit.
		/// </summary>
		private const uint FLD_MASK0 = (uint) ((1ul << 0) | (1ul << 1) | (1ul << 2) | (1ul << 3) | (1ul << 4) | (1ul << 5));
		private const uint FLD_MASK0_CHILDACTION = (uint) (1ul << 4);
		private string childAction;

		private const uint FLD_MASK0_SOURCE = (uint) (1ul << 5);
		private string sacl;
		private string source;

        public static string[] AccessPrivilege = { "aaa", "admin" };

        /// <summary>
        /// Returns the same rn that Meta declares. Because it hides the base MakeRn with new, calls
        /// made through the base type do not reach it.
        /// </summary>
        new public static string MakeRn()
		{

			return "comm-ctrl";

		}
        public PolicyCommunication()
        {
        }
		/// <summary>
		/// Sets all six bits, so the next Dirty write emits every attribute except sacl, which
		/// WriteXml writes only for All.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The setter flags its bit before storing, so a later Dirty write includes the value even
		/// when it equals the old one.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } set { 
			dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
		public string Sacl { get { return this.sacl; } } // readonly property


		public string Source { get { return this.source; } set { 
			dirtyMask0 |= FLD_MASK0_SOURCE; this.source = value; } }

		/// <summary>
		/// Throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo); 
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyCommunication", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element. Any
            // option other than Dirty writes each tracked attribute without checking the mask.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) return;
			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0))
				w.WriteAttributeString("childAction", this.childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 0)) > 0))
				w.WriteAttributeString("dn", this.dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 1)) > 0))
				w.WriteAttributeString("rn", this.rn);
			// Sacl has no dirty bit, so it appears only in All mode and never in a Dirty write.
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SOURCE) > 0))
				w.WriteAttributeString("source", this.source);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 2)) > 0))
				w.WriteAttributeString("status", this.status); 
			// A single bit gates the whole extra-property set. Each key gets its first letter
			// lowered, which reverses the upper-casing done in LoadFromXml; for example, "FooBar"
			// is written as "fooBar".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 3)) > 0))
				foreach (string key in xtraProperty.Keys)
                  w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

			// Children are written with the same option, inside this element and before its end
			// tag.
			this.childWriteXml(w, option);
                    
			
			w.WriteEndElement();
        }
        
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // while the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
			this.SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 unchanged.
			while(r.MoveToNextAttribute()) {
				try
				{
					switch (r.Name)
					{
						case "childAction": this.childAction = r.Value; break;
						case "dn": this.dn = r.Value; break;
						case "rn": this.rn = r.Value; break;
						case "sacl": this.sacl = r.Value; break;
						case "source": this.source = r.Value; break;
						case "status": this.status = r.Value; break;
						default:
                        		// An unknown attribute is kept under its name with the first
                        		// letter upper-cased, so "fooBar" is stored as "FooBar".
                        		this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
					}
				}
				catch{
            			// If the assignment throws, the attribute is stored as an extra property
            			// instead.
            			this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
			}
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's nodes.
            if (isEmpty) return;
            // Reads content until this element's end tag. Text and other non-element nodes are
            // passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element) 
                {
         
                    // The element name selects the child type. The child's own LoadFromXml reads
                    // through its end tag, so the next EndElement seen here belongs to this
                    // element.
                    UcsBase cChild = ClassFactory.CreateObject(r.Name) ;
                    child.Add(cChild);
                    cChild.LoadFromXml(r, handle);
                    continue;
                }
            }
        }

    } 

}
