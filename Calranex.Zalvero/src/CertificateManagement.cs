/*
 * Read-only certificate-management object with childAction, description, dn, rn and status, loaded
 * from an XML element and written back out. LoadFromXml is the only way its fields get values:
 * known attributes go to fields, others to the extra properties, and nested elements become child
 * objects through ClassFactory. WriteXml writes attributes only for the All option, while children
 * always receive the caller's option.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///Certificate management
    ///</summary>
    public class CertificateManagement : ZalveroManagedObject
    {
        /// <summary>
        /// Sets bits 0x01 through 0x08. No property here has a setter, so this is the only code
        /// shown that changes dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string description;

        #region Managed Object Meta
        /// <summary>
        /// Description allows up to 510 characters, twice the 255 given for dn and rn.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string),  _VersionMeta.Version209c,  UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version209c,  UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version209c,  UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status must match a pattern of up to four comma-separated words from removed, created,
        /// modified and deleted. For example, "created,modified" matches one repetition of the
        /// first group followed by "modified", and the empty string matches too.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version209c,  UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"} );

        /// <summary>
        /// Names three child classes and uses the rn prefix "cert-mgmt", the same string MakeRn
        /// returns. It grants the same three privileges as AccessPrivilege, in a different order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CertificateManagement", "certificateManagement", "cert-mgmt", _VersionMeta.Version209c, UcsMoMeta.AccessType.Read, new string[]{ "CurrentCertificate", "GenerateCertificateSigningRequest", "UploadCertificate" },  new string[] {"admin", "read-only", "user"} , new UcsPropertyMeta[] { DescriptionMeta, DnMeta, RnMeta, StatusMeta }     );
		public static readonly UcsMoMeta ModularMeta = CertificateManagementModular.Meta;

        #endregion
        #region Constants
        private const uint FLD_MASK0 = (uint)0xFU;
        #endregion

        #region Property Methods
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
        #endregion

        #region Add child MO
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion
        #region Xml Read and Write
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "certificateManagement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A dirty-only write of a clean object emits nothing, children included.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes. A dirty object written with Dirty gets a bare
            // element wrapping its children.
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("childAction", childAction);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("description", description);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("dn", dn);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("rn", rn);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("status", status);
			}
            // Children are written before the end tag with the same option, so each applies its
            // own dirty rule.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the attribute walk, because on an attribute node the reader no longer
            // reports whether the element is empty.
            var isEmptyElement = r.IsEmptyElement;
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
                        case "description":
                            description = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Attributes without a field are kept under their name with the first
                            // letter upper-cased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception while storing a known attribute sends that attribute to the
                    // extra properties instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            }
            // An empty element has no end tag to read to, so the method stops with the reader
            // still inside its attributes.
            if (isEmptyElement)
            {
                return;
            }
            UcsBase ch;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // A handle that is not an ZalveroHandle makes this cast throw, and a null handle falls
                // back to ModelType.Zalvero.
                ch = ClassFactory.CreateObject(r.Name, (ModelType)((handle!=null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                child.Add(ch);
                // The child reads up to its own end tag, so the next Read here resumes after it.
                ch.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Managed Object APIs
        public static string MakeRn()
        {
            // Returns a fixed rn with no key part.
            return string.Format("cert-mgmt");
        }
		#endregion

        #region Helper methods
        public static string[] AccessPrivilege = new string[] {
                                "admin",
                                "user",
                                "read-only"
        };

        #endregion
}
}
