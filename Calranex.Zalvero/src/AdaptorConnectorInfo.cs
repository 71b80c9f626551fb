/*
 * Represents a read-only connector-info managed object whose string attributes are read from and
 * written back to XML. Static property metadata and the object-level Meta describe each
 * attribute's names, access and allowed values. LoadFromXml fills the private fields from element
 * attributes and builds nested children through ClassFactory, recursing into each child. WriteXml
 * writes the same attributes and then the children. With the Dirty option, a write returns early
 * unless IsDirty reports a change, and in that mode only children are written.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero 
{
    public class AdaptorConnectorInfo : ZalveroManagedObject 
    {
       /// <summary>
       /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one
       /// assignment.
       /// </summary>
       private const uint FLD_MASK0 = 15u;

       /// <summary>
       /// ChildAction is loaded and written like the other attributes but has no entry in Meta's
       /// property list.
       /// </summary>
       protected internal string ChildAction { get { return childAction;} }

       public string PartNumber { get { return partNumber;} }

       public string PartRevision { get { return partRevision;} }

       public string Present { get { return present;} }

       public string Supported { get { return supported;} }

       public string Type { get { return type;} }

       public string Vendor { get { return vendor;} }

       /// <summary>
       /// Dn and Rn are the only properties here given 0u and 255u in these positions; every other
       /// property passes null there.
       /// </summary>
       public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta PartRevisionMeta = new UcsPropertyMeta("PartRevision", "partRevision", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta PresentMeta = new UcsPropertyMeta("Present", "present", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});
       /// <summary>
       /// Status is the only property with a fixed value list, and the empty string is one of its
       /// allowed values.
       /// </summary>
       public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta SupportedMeta = new UcsPropertyMeta("Supported", "supported", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

       /// <summary>
       /// Ties the nine property metas to the "connector-info" rn prefix, the same string MakeRn
       /// returns, and grants read access to the admin, read-only and user privileges.
       /// </summary>
       public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorConnectorInfo", "adaptorConnectorInfo", "connector-info", _VersionMeta.Version204c, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, PartNumberMeta, PartRevisionMeta, PresentMeta, RnMeta, StatusMeta, SupportedMeta, TypeMeta, VendorMeta });
       #region Apicmeta
       /// <summary>
       /// Refers to the Meta of a separate modular class rather than building its own.
       /// </summary>
       public static readonly UcsMoMeta ModularMeta = AdaptorConnectorInfoModular.Meta;
       #endregion /* Apicmeta */

       private string childAction;
       private string partNumber;
       private string partRevision;
       private string present;
       private string supported;
       private string type;
       private string vendor;

       public override void MarkDirty() 
       {
           // This assigns rather than ORs, so any other bits already set in dirtyMask0 are
           // replaced by the four from FLD_MASK0.
           dirtyMask0 = FLD_MASK0;
       }

        #region Constructor
        public AdaptorConnectorInfo() {
        }

        /// <summary>
        /// The format string has no placeholders, so the rn is the same constant for every
        /// instance.
        /// </summary>
        public static string MakeRn() {
            return String.Format(@"connector-info");
        }

        #endregion /* Constructor */
        #region Child
        /// <summary>
        /// The cast throws if mo is not a UcsBase, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        #endregion /* Child */
        #region Declaration
        /// <summary>
        /// Holds the same three privileges as Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "user",
            "read-only",
        };
        #endregion /* Declaration */
        #region WriteXml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the element name that LoadFromXml and Meta expect, so written output can be
            // read back.
            WriteXml(w, "adaptorConnectorInfo", option);
        }

        ///<summary>
        /// CustomName-based overload
        ///</summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Default)
        {if(option == WriteXmlOption.Dirty && !IsDirty()){ return;}

            w.WriteStartElement(localName);

           // Every attribute write is gated on Default, so any other option writes an element with
           // no attributes at all.
           if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("dn", dn);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("partNumber", partNumber);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("partRevision", partRevision);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("present", present);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("rn", rn);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("status", status);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("supported", supported);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("type", type);

           if (option == WriteXmlOption.Default) w.WriteAttributeString("vendor", vendor);

            // Children are written in every mode that gets past the early return, and always
            // before the closing tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

      #endregion /* WriteXml */
      #region LoadFromXml
       public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {var isEmptyElement = r.IsEmptyElement;

            // The handle is stored before parsing and is also passed to every child, so the whole
            // subtree shares it.
            SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "partNumber":
                            partNumber = r.Value;
                        break;
                        case "partRevision":
                            partRevision = r.Value;
                        break;
                        case "present":
                            present = r.Value;
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "supported":
                            supported = r.Value;
                        break;
                        case "type":
                            type = r.Value;
                        break;
                        case "vendor":
                            vendor = r.Value;
                        break;
                default:
                        // Attributes without a matching field are kept in xtraProperty under a
                        // name passed through CoreUtils.FirstCharUpper, so they are not dropped.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                } }
                catch {
                    // If an assignment above throws, the attribute goes to xtraProperty instead of
                    // aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
               
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement
                // reached here closes this element; text and other node types are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the child is created as the Archived model type; with one,
                    // the handle must be an ZalveroHandle or the cast throws.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Archived);
                    // The child is added before it loads, so it stays in the list even if its own
                    // LoadFromXml throws partway through.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion /* LoadFromXml */
    }
}
