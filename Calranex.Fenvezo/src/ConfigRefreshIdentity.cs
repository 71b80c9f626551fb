/*
 * Sends a refresh request for an identity and loads its result. The cookie, the dn and three
 * in-values are written as attributes. The reply fills outRetry from an attribute, and fills four
 * ConfigMap lists plus one ConfigConfig from nested elements. In-values are plain strings that
 * this class does not check; the constants give named spellings for them. Out-values have only
 * getters and are set only by LoadFromXml, and ErrorResponse builds a separate instance holding
 * just the error fields.
 */
#pragma warning disable 109

namespace Calranex.Fenvezo
{
	using System;
	using System.Net;
	using Calranex.Ucs.Core;
	using System.ComponentModel;
	using System.Security.Cryptography.X509Certificates;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Guid = System.Guid;

	/// <summary>
	/// ConfigRefreshIdentity class
	/// </summary>
	public class ConfigRefreshIdentity : ExternalMethod
	{
		# region Constants
		/// <summary>
		/// InHierarchical property constants
		/// </summary>
		public const string IN_HIERARCHICAL_FALSE = "false";
		public const string IN_HIERARCHICAL_NO = "no";
		public const string IN_HIERARCHICAL_TRUE = "true";
		public const string IN_HIERARCHICAL_YES = "yes";

		/// <summary>
		/// InIdType property constants
		/// </summary>
		public const string IN_ID_TYPE_IP_V4 = "ipV4";
		public const string IN_ID_TYPE_IP_V6 = "ipV6";
		public const string IN_ID_TYPE_IQN = "iqn";
		public const string IN_ID_TYPE_MAC = "mac";
		public const string IN_ID_TYPE_UUID = "uuid";
		public const string IN_ID_TYPE_VLAN = "vlan";
		public const string IN_ID_TYPE_WWNN = "wwnn";
		public const string IN_ID_TYPE_WWPN = "wwpn";

		/// <summary>
		/// InIsDiscardMode property constants
		/// </summary>
		public const string IN_IS_DISCARD_MODE_FALSE = "false";
		public const string IN_IS_DISCARD_MODE_NO = "no";
		public const string IN_IS_DISCARD_MODE_TRUE = "true";
		public const string IN_IS_DISCARD_MODE_YES = "yes";
		# endregion

		# region Constructors

		/// <summary>
		/// ConfigRefreshIdentity contructor
		/// </summary>
		public ConfigRefreshIdentity()
		        :base()
		{
		}

		# endregion

		# region Overrides

		/// <summary>
		/// ErrorResponse
		/// </summary>
		/// <param name="errorCode">Error Code</param>
		/// <param name="errorDescr">Error Description</param>
		/// <returns></returns>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// A fresh object is built, so none of this request's in-values or results are carried
			// into the error reply.
			ConfigRefreshIdentity obj = new ConfigRefreshIdentity();
			obj.errorCode = errorCode;
			obj.errorDescr = errorDescr;
			obj.response = "yes";
			return obj;
		}

		# endregion

		# region Properties

		/// <summary>
		/// Cookie property.
		/// </summary>
		private string cookie;
		public string Cookie
		{
			get
			{
				return cookie;
			}

			set
			{
				cookie = value;
			}
		}

		/// <summary>
		/// Dn property.
		/// </summary>
		private string dn;
		public string Dn
		{
			get
			{
				return dn;
			}

			set
			{
				dn = value;
			}
		}

		/// <summary>
		/// InHierarchical property.
		/// </summary>
		private string inHierarchical;
		/// <summary>
		/// Any string can be assigned; the IN_HIERARCHICAL_ constants offer both true/false and
		/// yes/no spellings, and InIsDiscardMode has the same four.
		/// </summary>
		public string InHierarchical
		{
			get
			{
				return inHierarchical;
			}

			set
			{
				inHierarchical = value;
			}
		}

		/// <summary>
		/// InIdType property.
		/// </summary>
		private string inIdType;
		/// <summary>
		/// Any string can be assigned; the IN_ID_TYPE_ constants, from "ipV4" to "wwpn", name eight
		/// kinds of identity.
		/// </summary>
		public string InIdType
		{
			get
			{
				return inIdType;
			}

			set
			{
				inIdType = value;
			}
		}

		/// <summary>
		/// InIsDiscardMode property.
		/// </summary>
		private string inIsDiscardMode;
		public string InIsDiscardMode
		{
			get
			{
				return inIsDiscardMode;
			}

			set
			{
				inIsDiscardMode = value;
			}
		}

		/// <summary>
		/// OutAckables property.
		/// </summary>
		private ConfigMap outAckables;
		/// <summary>
		/// The out-maps have no setters; each is created the first time its element is loaded and
		/// stays null if the reply omits that element.
		/// </summary>
		public ConfigMap OutAckables
		{
			get
			{
				return outAckables;
			}
		}

		/// <summary>
		/// OutAffected property.
		/// </summary>
		private ConfigMap outAffected;
		public ConfigMap OutAffected
		{
			get
			{
				return outAffected;
			}
		}

		/// <summary>
		/// OutConfig property.
		/// </summary>
		private ConfigConfig outConfig;
		public ConfigConfig OutConfig
		{
			get
			{
				return outConfig;
			}
		}

		/// <summary>
		/// OutOldAckables property.
		/// </summary>
		private ConfigMap outOldAckables;
		public ConfigMap OutOldAckables
		{
			get
			{
				return outOldAckables;
			}
		}

		/// <summary>
		/// OutOldAffected property.
		/// </summary>
		private ConfigMap outOldAffected;
		public ConfigMap OutOldAffected
		{
			get
			{
				return outOldAffected;
			}
		}

		/// <summary>
		/// OutRetry property.
		/// </summary>
		private ushort outRetry;
		/// <summary>
		/// This reads as zero both when the reply says 0 and when it has no outRetry attribute,
		/// since a ushort cannot be null.
		/// </summary>
		public ushort OutRetry
		{
			get
			{
				return outRetry;
			}
		}


		# endregion

		# region Write XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configRefreshIdentity", option);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		/// <param name="localName"></param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			// Only in-values are written; the out-values, including outRetry, are not sent.
			if (cookie != null) w.WriteAttributeString("cookie", cookie); 
			if (dn != null) w.WriteAttributeString("dn", dn); 
			if (inHierarchical != null) w.WriteAttributeString("inHierarchical", inHierarchical); 
			if (inIdType != null) w.WriteAttributeString("inIdType", inIdType); 
			if (inIsDiscardMode != null) w.WriteAttributeString("inIsDiscardMode", inIsDiscardMode); 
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
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
					{
						this.cookie = r.Value;
						break;
					}

					case "dn":
					{
						this.dn = r.Value;
						break;
					}

					case "errorCode":
					{
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					}

					case "errorDescr":
					{
						this.errorDescr = r.Value;
						break;
					}

					case "invocationResult":
					{
						this.invocationResult = r.Value;
						break;
					}

					case "outRetry":
					{
						// XmlConvert.ToUInt16 throws on values outside 0 to 65535, such as
						// "70000", and the exception leaves the load unfinished.
						this.outRetry = XmlConvert.ToUInt16(r.Value);
						break;
					}

					case "response":
					{
						this.response = r.Value;
						break;
					}
				}
			}

			if (empty) return;
			bool skip = false;
			// skip is set after r.Skip(), which has already moved to the next node, so the loop
			// examines that node instead of reading past it.
			while (skip || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType == XmlNodeType.Element)
				{
				switch (r.Name)
				{
					case "outAckables":
					{
						// A map from an earlier load is reused, and ConfigMap.LoadFromXml adds
						// pairs without clearing, so a second reply's pairs join those from the
						// first.
						if (outAckables == null)
						{
							outAckables = new ConfigMap();
						}

						this.outAckables.LoadFromXml(r, handle);
						break;
					}

					case "outAffected":
					{
						if (outAffected == null)
						{
							outAffected = new ConfigMap();
						}

						this.outAffected.LoadFromXml(r, handle);
						break;
					}

					// outConfig is the only nested result that is a ConfigConfig rather than a
					// ConfigMap.
					case "outConfig":
					{
						if (outConfig == null)
						{
							outConfig = new ConfigConfig();
						}

						this.outConfig.LoadFromXml(r, handle);
						break;
					}

					case "outOldAckables":
					{
						if (outOldAckables == null)
						{
							outOldAckables = new ConfigMap();
						}

						this.outOldAckables.LoadFromXml(r, handle);
						break;
					}

					case "outOldAffected":
					{
						if (outOldAffected == null)
						{
							outOldAffected = new ConfigMap();
						}

						this.outOldAffected.LoadFromXml(r, handle);
						break;
					}

						default:
						{
						// Any element this class does not model is passed over whole, including
						// its own children.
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
