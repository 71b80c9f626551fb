/*
 * Carries an impact-estimate request and its reply. Cookie, InImpactAnalyzerId,
 * InIsPolicyFullConfig and InSourceConnectorId become attributes of configGetEstimateImpact, while
 * InConfigs and InDeletedDns are nested as child elements. LoadFromXml reads the reply's outRetry
 * attribute and outAppImpactResponse child back into read-only outputs. ErrorResponse gives an
 * error-only instance of the same type.
 */
using System.Xml;
using System.Collections.Generic;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// Method takes one or more distinguished name(s) (DNs) and returns the impact, if any, on the specified managed. .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="Method takes one or more distinguished name(s) (DNs) and returns the impact, if an" +
	 "y, on the specified managed. ")]
	public class ConfigGetEstimateImpact : ExternalMethod
	{
		/// <summary>
		/// Accepted spellings for InIsPolicyFullConfig. Its attribute marks a boolean with default
		/// false, but the property holds a string, and nothing here substitutes the default when it
		/// is null.
		/// </summary>
		public const string IN_IS_POLICY_FULL_CONFIG_FALSE = "false";
		public const string IN_IS_POLICY_FULL_CONFIG_NO = "no";
		public const string IN_IS_POLICY_FULL_CONFIG_TRUE = "true";
		public const string IN_IS_POLICY_FULL_CONFIG_YES = "yes";
		#region Public and Internal Properties
		[FenvezoProperty(Description="a session cookie. The cookie must be a valid, active session cookie that was obtained earl" +
		 "ier via a login method.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string)]
		public string Cookie {
			get {
				return cookie;
			}
			set {
				cookie = value;
			}
		}
		
		[FenvezoProperty(Description="An optional attribute which describes the full config of policy(if inDns specifies a po" +
		 "licy) after produce/primitive(Consolidate) operation. This attribute may be use" +
		 "d by third party impact analyzers where they receive only one policy at a time" +
		 " from config engine for estimate impact and they dont know full policy. If tru" +
		 "e, generic impact analyzer will push the policy on top of the object population" +
		 " retrieved from policy manager and then do the impact analysis.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.boolean, DefaultValue="false", MinLength=0, MaxLength=0)]
		public string InIsPolicyFullConfig {
			get {
				return inIsPolicyFullConfig;
			}
			set {
				inIsPolicyFullConfig = value;
			}
		}
		
		/// <summary>
		/// A value type with no unset state, so it is always written; if never set, it goes out as
		/// 0.
		/// </summary>
		[FenvezoProperty(Description="Denotes if an AppConfigPlugin with given connectorId exist.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.number32, Units="ConnectorId", MinValue=0, MaxValue=4294967295)]
		public uint InSourceConnectorId {
			get {
				return inSourceConnectorId;
			}
			set {
				inSourceConnectorId = value;
			}
		}
		
		[FenvezoInput(Description="List of full managed objects (Including config leaf properties) relative to policies.")]
		public ConfigMap InConfigs {
			get {
				return inConfigs;
			}
			set {
				inConfigs = value;
			}
		}
		
		[FenvezoInput(Description="List of all dns which have been marked for deletion in current Request.")]
		public DnSet InDeletedDns {
			get {
				return inDeletedDns;
			}
			set {
				inDeletedDns = value;
			}
		}
		
		[FenvezoProperty(Description="Id of AppImpactAnalyzerPlugin provided by user. Denotes if an AppImpactAnalyzer with " +
		 "given Id exist. If it does then connectorId of that applMpactAnalyzer is return" +
		 "ed in outresponse.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string, MinLength=0, MaxLength=255)]
		public string InImpactAnalyzerId {
			get {
				return inImpactAnalyzerId;
			}
			set {
				inImpactAnalyzerId = value;
			}
		}
		
		[FenvezoOutput(Description="It prepares an AppConfigXml i.e list of AppConfig I.e One App Config per App Plugin spe" +
		 "cified in property list.")]
		public ConfigConfig OutAppImpactResponse {
			get {
				return outAppImpactResponse;
			}
		}
		
		/// <summary>
		/// Parsed from the outRetry attribute as an unsigned 16-bit value, so it stays 0 when the
		/// reply omits it.
		/// </summary>
		[FenvezoProperty(Description="Denotes if any MOs or policies are required before calling ConfigCommitTransaction.", ReadWrite=ReadWriteTypes.readOnly, DataType=DataTypes.number16, MinValue=0, MaxValue=65535)]
		public ushort OutRetry {
			get {
				return outRetry;
			}
		}
		string cookie;
		string inIsPolicyFullConfig;
		uint inSourceConnectorId;
		ConfigMap inConfigs;
		DnSet inDeletedDns;
		string inImpactAnalyzerId;
		ConfigConfig outAppImpactResponse;
		ushort outRetry;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configGetEstimateImpact", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.inImpactAnalyzerId != null))
				w.WriteAttributeString("inImpactAnalyzerId", inImpactAnalyzerId);
			if ((this.inIsPolicyFullConfig != null))
				w.WriteAttributeString("inIsPolicyFullConfig", inIsPolicyFullConfig);
			// Written unconditionally, unlike the string inputs, so a default instance sends
			// inSourceConnectorId="0". XmlConvert.ToString gives culture-independent digits, for
			// example 4294967295 for the uint maximum.
			w.WriteAttributeString("inSourceConnectorId", System.Xml.XmlConvert.ToString(inSourceConnectorId));
			// Both nested sets follow all attributes, because XmlWriter cannot add attributes
			// after a child element starts; inConfigs is written before inDeletedDns.
			if ((this.inConfigs != null))
				inConfigs.WriteXml(w, "inConfigs", option);
			if ((this.inDeletedDns != null))
				inDeletedDns.WriteXml(w, "inDeletedDns", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Captured before the attribute walk, which leaves the reader on an attribute where
			// IsEmptyElement reads false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while ((r.MoveToNextAttribute() == true))
			{
				switch (r.Name)
				{
				case "cookie":
					cookie = r.Value;
					break;
				case "errorCode":
					errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errorDescr":
					errorDescr = r.Value;
					break;
				case "invocationResult":
					invocationResult = r.Value;
					break;
				case "outRetry":
					// XmlConvert.ToUInt16 throws for text outside 0..65535; for example, "70000"
					// raises an OverflowException and stops the load.
					outRetry = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "response":
					response = r.Value;
					break;
				}
			}
			if (isEmpty == true)
				return;
			bool skipRead = false;
			// skipRead carries the node that Skip landed on into the next pass instead of reading
			// past it.
			while((skipRead == true) || (r.Read() == true))
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
					// A ConfigConfig is created the first time this child appears and reused if it
					// repeats; the handle given to this load is passed on to it.
					case "outAppImpactResponse":
						if (outAppImpactResponse == null)
							outAppImpactResponse = new ConfigConfig();
						outAppImpactResponse.LoadFromXml(r, handle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigGetEstimateImpact()
		{
		}
		/// <summary>
		/// The returned object keeps InSourceConnectorId at 0 and every reference input null.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigGetEstimateImpact()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
