/*
 * Represents a system I/O controller as a managed object. Static metadata describes its properties
 * and naming pattern, and each instance holds attribute values read from XML and written back out.
 * LoadFromXml copies each attribute of the current element into a field and sends unknown or
 * unparseable ones to xtraProperty. It then turns each nested element into a child object through
 * ClassFactory and has that child load itself. WriteXml emits the same attributes followed by the
 * children, and MakeRn builds the relative name matching the "sioc-[Id]" pattern declared in Meta.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    /// <summary>
    /// SystemIOController managed object. 
    /// This class is auto-generated, user changes will be lost during code generation.
    /// </summary><category>Generated Code</category>
    #region SystemIOController
    public class SystemIOController : ZalveroManagedObject
    {
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, setting its four lowest bits at once.
        /// </summary>
        const uint FLD_MASK0 = (uint)15;
        public static readonly UcsPropertyMeta DescriptionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public SystemIOController():base()
        {
        }

        
        /// <summary>
        /// Runs once before the type is first used; the property metas must be built before Meta,
        /// because Meta's array reads their current values and would otherwise hold nulls.
        /// </summary>
        static SystemIOController()
        {
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[]{}, new string[]{"0-4294967295"})
; 
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"})
; 
            // Unlike the string properties, Id is an unsigned integer, read-only, with the
            // narrower range "0-999".
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-999"})
; 
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"})
; 
            // The string array lists the values Status may take.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"})
; 

            // The naming pattern "sioc-[Id]" is the one MakeRn reproduces, and the property array
            // holds the five metas built above.
            Meta = new UcsMoMeta("SystemIOController", "systemIOController", "sioc-[Id]", _VersionMeta.Version202c, UcsMoMeta.AccessType.ReadOnly, new string[]{ "FirmwareBootDefinition", "FirmwareRunning", "FirmwareUpdatable" }, new string[] {"read-only"}, new UcsPropertyMeta[]{ DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta });
            ModularMeta = SystemIOControllerModular.Meta;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104")]
        public static string[] AccessPrivilege = new string[]{"read-only"};
        private string childAction;
        private string description;
        private uint id;

        public override void MarkDirty()
        {
            // Overwrites rather than combines, so the mask ends up the same whatever bits were set
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }

        public uint Id
        {
            get
            {
                return id;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that does not derive from
            // UcsBase.
            child.Add((UcsBase)mo);
        } 

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "systemIOController", option);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by Default, so any other option produces an element with
            // no attributes, holding only its children.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("description", description);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats the number independently of the current culture, matching the
                // ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element after its attributes and receive the same
            // option, so each applies its own dirty check.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElem = r.IsEmptyElement;
	    // The same handle is passed on to every child loaded below.
	    this.SetHandle (handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "description":
                            {
                                description = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "id":
                            {
                                // XmlConvert.ToUInt32 throws on text such as "abc" or "-1"; the
                                // catch below then keeps the raw text in xtraProperty instead of
                                // failing the whole load.
                                id = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            {
                                // Attributes without a field are kept with their values, under the
                                // name returned by CoreUtils.FirstCharUpper.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElem)
                return;

            // Stops at the first EndElement and skips text and comments; this relies on each
            // child's LoadFromXml consuming its own content, as this method does.
            while ( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement){
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle when one is given, otherwise
                    // ModelType.All; a non-null handle must be a ZalveroHandle, or the cast
                    // throws.
                    UcsBase mo = (UcsBase)ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.All));
                    // The child is added before it loads, so it stays in the list even if its own
                    // loading throws.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062")]
        public static string MakeRn(uint  id)
        {
            // For example, MakeRn(3) returns "sioc-3".
            return string.Format("sioc-{0}", id.ToString());
        }
    }
    #endregion
}
