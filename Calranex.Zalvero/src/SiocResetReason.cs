/*
 * Holds a reset-reason record that is read from XML and written back. LoadFromXml fills the string
 * fields from attributes and builds nested child objects. WriteXml emits the element with the
 * attributes the write option picks, then the children. MakeRn gives the fixed relative name.
 * childAction and resetReason have no setters, so in this class they change only through
 * LoadFromXml.
 */
using System.Security.Cryptography;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	using ManagedObject = Calranex.Ucs.Core.ManagedObject;

	///<summary>
	/// SiocResetReason
	///</summary>
	public class SiocResetReason : ZalveroManagedObject
	{

		public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.SiocResetReasonModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

		#region Property methods

		/// <summary>
		/// Covers bits 0x1 to 0x8. MarkDirty sets exactly these four, since this class declares no
		/// per-field bits of its own.
		/// </summary>
		const uint FLD_MASK0 = 0xf;

		private string childAction;
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		private string resetReason;
		public string ResetReason
		{
			get { return resetReason; }
		}

		#endregion // Property methods

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add(mo);
        }

		#region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, SchemaConstants.SiocResetReason, option);
        }

        /// <summary>
        /// Attributes are written only under the All option, except dn, rn and status, which a
        /// dirty write of a marked object also gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// A dirty write of an object that IsDirty reports as clean emits nothing, not even the
			// start tag, so the object and all its children drop out of the output.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return ;
			}
			w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("resetReason", resetReason);
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion // Write XML

		#region Read XML

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to the attributes: once the reader sits on an attribute,
			// IsEmptyElement is false, so a self-closing element would look open.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(handle);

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
						case "resetReason":
							this.resetReason = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
	
						default:
							// Attributes with no matching field go into xtraProperty under the key
							// CoreUtils.FirstCharUpper makes from the name.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }

			if (isEmpty)
			{
				return;
			}

            // Each child's LoadFromXml gets the same reader and consumes that child's subtree, so
            // the first EndElement met here closes this element. Text and other node types are
            // skipped.
            while (r.Read())
            {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return ;
                }
                // start tag
                else if (r.NodeType == XmlNodeType.Element)
                {
					UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
					this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
			}
		}

		#endregion // Read XML


		#region Misc methods

        public new static string MakeRn()
        {
            return "sioc-reset-reason";
        }

		#endregion
	};
}
