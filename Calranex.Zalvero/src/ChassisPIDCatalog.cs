/*
 * Read-only catalog object with childAction, dn, name, rn and status, filled from an XML element
 * and written back to one. Its properties have only getters, so values come from LoadFromXml. That
 * method keeps unknown attributes as extra properties and builds a child object for each nested
 * element, so any catalog entries below it arrive as children. WriteXml emits attributes only for
 * the All option.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///This class was designed to be a container/repository for all the metadata of a particular Build ID. 
    ///</summary>
    public class ChassisPIDCatalog : ZalveroManagedObject
    {
        /// <summary>
        /// Sets bits 0x01 through 0x08, though WriteXml here never tests individual bits of
        /// dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string name;

        #region Managed Object Meta
        /// <summary>
        /// No metadata object is built here; ModularMeta takes its value from
        /// ChassisPIDCatalogModular.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = ChassisPIDCatalogModular.Meta;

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

        public string Name
        {
			get
			{
				return name;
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
            this.WriteXml(w, "chassisPIDCatalog", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A dirty-only write of a clean object produces no element and no children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute requires All. Any other option, Dirty included, gives an element
            // with no attributes, and extra properties are never written.
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("childAction", childAction);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("dn", dn);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("name", name);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("rn", rn);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("status", status);
			}
            // Children are written inside the element with the caller's option.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because the reader then no longer reports
            // whether the element is empty.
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
                        case "dn":
                            dn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with the first letter of their name
                            // upper-cased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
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

                // The element name picks the child class, and the model type comes from the handle
                // or defaults to Zalvero.
                ch = ClassFactory.CreateObject(r.Name, (ModelType)((handle!=null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                child.Add(ch);
                // The child consumes its own subtree and stops on its end tag, so the loop
                // continues with the next sibling.
                ch.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Managed Object APIs
        public static string MakeRn()
        {
            // The rn is "pid", which is not derived from the class name and has no key part.
            return string.Format("pid");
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
