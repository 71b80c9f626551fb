/*
 * Read-only record of a BMC reset reason, with childAction, dn, rn and status, filled from an XML
 * element and able to write itself back. Its properties have only getters, so values come solely
 * from LoadFromXml. That method stores unmodelled attributes as extra properties and creates a
 * child object for each nested element. WriteXml emits attributes only for the All option.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///Reset reason of BMC
    ///</summary>
    public class BmcResetReason : ZalveroManagedObject
    {
        /// <summary>
        /// Sets bits 0x01 through 0x08, although WriteXml in this class never tests individual bits
        /// of dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string resetReason;

        #region Managed Object Meta
        /// <summary>
        /// No metadata object is built here; ModularMeta takes its value from
        /// BmcResetReasonModular.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
		public static readonly UcsMoMeta ModularMeta = BmcResetReasonModular.Meta;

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

        public string ResetReason
        {
			get
			{
				return resetReason;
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
            this.WriteXml(w, "bmcResetReason", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A dirty-only write of a clean object writes nothing. A dirty object still gets its
            // element, but without attributes, since every attribute below requires All.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than All, including Dirty, leaves out this and every later
            // attribute. Extra properties are never written by this method.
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
                w.WriteAttributeString("resetReason", resetReason);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("rn", rn);
			}
            if ((option == WriteXmlOption.All))
			{
                w.WriteAttributeString("status", status);
			}
            // Children go inside the element, before its end tag, with the caller's option.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, since on an attribute node the reader no
            // longer reports whether the element is empty.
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
                        case "resetReason":
                            resetReason = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unmodelled attributes are kept with the first letter of their name
                            // upper-cased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            }
            // An empty element has no end tag, so returning here keeps the parent's nodes unread.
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

                // The child class is chosen from the element name, with the model type taken from
                // the handle or defaulting to Zalvero.
                ch = ClassFactory.CreateObject(r.Name, (ModelType)((handle!=null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                child.Add(ch);
                // The child returns positioned on its own end tag or on its empty element, so the
                // next Read continues with this element's remaining content.
                ch.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Managed Object APIs
        public static string MakeRn()
        {
            return string.Format("bmc-reset-reason");
        }
		#endregion

        #region Helper methods
        /// <summary>
        /// Lists admin, user and read-only. Meta is null, so this array is the only privilege list
        /// in the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                "admin",
                                "user",
                                "read-only"
        };

        #endregion
}
}
