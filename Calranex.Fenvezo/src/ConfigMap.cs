/*
 * A container whose only content is pair child elements. AddChild appends a Pair, and WriteXml
 * emits an element with no attributes around whatever childWriteXml writes. LoadFromXml creates
 * one object per pair element through ClassFactory. Attributes and any other child elements are
 * ignored on load.
 */
#pragma warning disable 109

namespace Calranex.Fenvezo
{
	using System;
	using Calranex.Ucs.Core;
	using System.Security.Cryptography.X509Certificates;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Guid = System.Guid;

	/// <summary>
	/// Map class
	/// </summary>
	public class ConfigMap : UcsBase
	{
		# region Constructors

		/// <summary>
		/// ConfigMap contructor
		/// </summary>
		public ConfigMap()
		        :base()
		{
		}

		# endregion

		#region Add APIs


		/// <summary>
		/// Add ConfigMap to child collection
		/// </summary>
		/// <param name="mo">ManagedObject to add</param>
		public void AddChild(Pair mo)
		{
			child.Add(mo);
		}


		#endregion

		# region Write XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configMap", option);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		/// <param name="localName"></param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		# endregion

		# region Load XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="r"></param>
		/// <param name="handle"></param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			// The loop only steps over the attributes and stores none of them.
			while (r.MoveToNextAttribute())
			{
			}

			if (empty) return;
			bool skip = false;
			while (skip || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType == XmlNodeType.Element)
				{
				switch (r.Name)
				{
					case "pair":
					{
						// Each load adds to the children already held, so loading the same map
						// twice keeps the pairs from both loads.
						UcsBase p_child = ClassFactory.CreateObject(r.Name);
						this.child.Add(p_child);
						p_child.LoadFromXml(r, handle);
						break;
					}

						default:
						{
						// Skip has already moved the reader to the next node, and the flag tells
						// the loop to examine that node without another Read.
						r.Skip();
						skip = true;
						break;
						}
					}
				}
			}
		}

		# endregion

	}
}
