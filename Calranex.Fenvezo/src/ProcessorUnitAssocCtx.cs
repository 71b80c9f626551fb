/*
 * Models a read-only processor unit association context that is serialized to and from XML as a
 * "processorUnitAssocCtx" element. Static metadata describes its six properties, and a bit mask
 * records which writable fields have changed so that a dirty write sends only those. WriteXml
 * emits attributes and then any children. LoadFromXml reads attributes into fields, keeps unknown
 * ones in xtraProperty, then builds child objects through ClassFactory. The relative name is
 * always the fixed "procunit-assoc-ctx".
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ProcessorUnitAssocCtx : FenvezoManagedObject
    {
        /// <summary>
        /// Value listed in SteppingMeta as the one named value for the Stepping property.
        /// </summary>
        public const string STEPPING_UNSPECIFIED = "unspecified";

        #region Meta Information

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FruCapDnMeta = new UcsPropertyMeta("FruCapDn", "fruCapDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property here marked ReadWrite; its pattern allows up to four
        /// comma-separated entries of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SteppingMeta = new UcsPropertyMeta("Stepping", "stepping", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STEPPING_UNSPECIFIED }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML element name and the fixed relative name to the six
        /// property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ProcessorUnitAssocCtx", "processorUnitAssocCtx", "procunit-assoc-ctx", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, FruCapDnMeta, RnMeta, SaclMeta, StatusMeta, SteppingMeta });

        public static string[] AccessPrivilege = new string[] { "read-only" };

        #endregion

        #region Constructor

        public ProcessorUnitAssocCtx()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dirty bits used in WriteXml: 1 is dn, 2 is rn, 4 is status, 8 is the extra properties
        /// and 16 is childAction.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        /// <summary>
        /// All five dirty bits set, since 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        private string childAction;
        /// <summary>
        /// Setting ChildAction also sets bit 16, so a dirty write will include the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        private string fruCapDn;
        public string FruCapDn { get { return fruCapDn; } }

        private string sacl;
        public string Sacl { get { return sacl; } }

        private string stepping;
        public string Stepping { get { return stepping; } }

        #endregion

        #region Managed Object Overrides

        /// <summary>
        /// Sets every dirty bit, so a later dirty write sends all mask-tracked attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Methods

        public void AddChild(ManagedObject mo)
        {
            // Children added here are written out by childWriteXml during WriteXml.
            this.child.Add(mo);
        }
        

        #endregion
        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "processorUnitAssocCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In dirty mode a clean object writes nothing, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // fruCapDn, sacl and stepping have no dirty bit and are written only under the Default
            // option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fruCapDn", fruCapDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("stepping", stepping);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                // Extra attributes are written with their first letter lowered, undoing the raise
                // applied when they were loaded.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader is moved onto an attribute
            // this no longer reports on the element.
            bool moEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while(r.MoveToNextAttribute()) 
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
            case "fruCapDn":
            	fruCapDn = r.Value;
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
            case "stepping":
            	stepping = r.Value;
            	break;
            
            default:
            	// An attribute with no matching field is kept under its name with the first letter
            	// raised, for example "fooBar" becomes "FooBar", so WriteXml can emit it again.
            	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            	break;
            }
            }
            catch (Exception)
            {
            	// If handling an attribute throws, it is kept as an extra property, as in the
            	// default case.
            	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            // An empty element has no children or end tag, so returning here keeps the loop below
            // from reading past it into sibling nodes.
            if (moEmpty)
            {
                return;
            }
        	while (r.Read())
        	{
        		// If each child's loader stops at its own end tag, as this one does, the first end
        		// tag seen here is this element's own.
        		if (r.NodeType == XmlNodeType.EndElement)
        		{
        			break;
        		}
        		if (r.NodeType != XmlNodeType.Element)
        		{
        			continue;
        		}
        		// A child object of the type named by its element name is added to this object and
        		// then fills itself from the same reader and handle.
        		UcsBase child = ClassFactory.CreateObject(r.Name);
        		this.child.Add(child);
        		child.LoadFromXml(r, handle);
        	}
        
        }

        #endregion
        #region MO Factory

        /// <summary>
        /// Gives the same fixed relative name as Meta, because no property is used to build it.
        /// </summary>
        public static string MakeRn()
        {
            return "procunit-assoc-ctx";
        }
        #endregion

    }

}
