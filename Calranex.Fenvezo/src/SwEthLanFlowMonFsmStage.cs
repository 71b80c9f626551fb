using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	///<summary>
	/// This class can be used to create/delete managed objects of class swEthLanFlowMonFsmStage</summary>
	/// <remarks>
	/// Following table lists the properties supported by the swEthLanFlowMonFsmStage, along with their descriptions:
	/// <para>
	///  <b>PropertyName</b> |<b>Description</b>
	/// ---------------------|---------------------------------------------------------
	///  _Descr_ |  The description of the object that displays in tables, lists, and diagnostics. 
	///  _Dn_ |  The distinguished name for the object. The DN is unique in the VDC and identifies the object throughout its life. 
	///  _LastUpdateTime_ |  The time the stage last changed in the FSM. 
	///  _Name_ |  The unique functional identifier of the stage within the FSM.  
	///   DeployBegin -  Initial stage, as the deployment begins. 
	///   DeployUpdateEthFlowMon -  End update of configuring empheral ports 
	///   DeploySuccess -  Completion stage, as the deployment completes successfully. 
	///   DeployFail -  Completion stage, if the deployment fails. 
	///   nop -  No function attached to the stage. The FSM proceeds to the next stage. 
	///  _Order_ |  The order of execution within the stage FSM. 
	///  _Retry_ |  The number of operation retries before the FSM transitions to a terminal state.  
	///   0 -  Do not attempt to retry this operation FSM. 
	///   1 -  Retry the operation FSM 1 more time and then fail. 
	///   2 -  Retry the operation FSM 2 more times and then fail. 
	///   3 -  Retry the operation FSM 3 more times and then fail. 
	///   4 -  Retry the operation FSM 4 more times and then fail. 
	///   5 -  Retry the operation FSM 5 more times and then fail. 
	///   6 -  Retry the operation FSM 6 more times and then fail. 
	///   7 -  Retry the operation FSM 7 more times and then fail. 
	///   8 -  Retry the operation FSM 8 more times and then fail. 
	///   9 -  Retry the operation FSM 9 more times and then fail. 
	///   10 -  Retry the operation FSM 10 more times and then fail. 
	///   11 -  Retry the operation FSM 11 more times and then fail. 
	///   12 -  Retry the operation FSM 12 more times and then fail. 
	///   13 -  Retry the operation FSM 13 more times and then fail. 
	///   14 -  Retry the operation FSM 14 more times and then fail. 
	///   15 -  Retry the operation FSM 15 more times and then fail. 
	///  _Rn_ |  The relative name that uniquely identifies the object in a flow. 
	///  _Sacl_ |  None 
	///  _StageStatus_ |  The stage status. 
	///   inProgress -  The current stage is in progress. 
	///   nop -  No execution for this stage. 
	///   pending -  The current stage is pending. The operation will be restarted after the specified remote-invocation-throttle-wait-time. 
	///   skip -  Skip to the stage due to seq-id gap. 
	///   success -  The current stage has successfully completed. 
	///   throttled -  Skip the execution as the stage was already executed by a recent FSM. 
	///   fail -  The FSM task failed at this stage. 
	///  _Status_ |  None 
	/// ---------------------|---------------------------------------------------------
	///</para>
	///</remarks>
	public class SwEthLanFlowMonFsmStage : FenvezoManagedObject
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SwEthLanFlowMonFsmStage()
		{
		}

		/// <summary>
		/// Mask that MarkDirty assigns whole. 15 is binary 1111, so exactly the four low flag bits
		/// are set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary> 
		/// Request the child managed object to the current managed object.
		/// </summary>
		protected internal string ChildAction
			{ 
			get
			{
				return this.childAction;
			}
		} 
		/// <summary>
		/// This method sets the dirty flag of all the attributes.
		/// </summary>
		public override void MarkDirty()
		{
			// This assigns rather than ORs, so any bit of dirtyMask0 above the low four is
			// cleared.
			dirtyMask0=FLD_MASK0;
		}

		/// <summary>
		/// The description of the object that displays in tables, lists, and diagnostics. 
		/// Max length is 256 characters.
		/// </summary>
		public string Descr
			{ 
			get
			{
				return this.descr;
			}
		} 

		/// <summary>
		/// The time the stage last changed in the FSM. 
		/// </summary>
		public string LastUpdateTime
			{ 
			get
			{
				return this.lastUpdateTime;
			}
		} 

		/// <summary>
		/// The unique functional identifier of the stage within the FSM.  
		/// DeployBegin -  Initial stage, as the deployment begins. 
		/// DeployUpdateEthFlowMon -  End update of configuring empheral ports 
		/// DeploySuccess -  Completion stage, as the deployment completes successfully. 
		/// DeployFail -  Completion stage, if the deployment fails. 
		/// nop -  No function attached to the stage. The FSM proceeds to the next stage. 
		/// </summary>
		public string Name
			{ 
			get
			{
				return this.name;
			}
		} 

		/// <summary>
		/// The order of execution within the stage FSM. 
		/// </summary>
		public ushort Order
			{ 
			get
			{
				return this.order;
			}
		} 

		/// <summary>
		/// The number of operation retries before the FSM transitions to a terminal state.  
		/// 0 -  Do not attempt to retry this operation FSM. 
		/// 1 -  Retry the operation FSM 1 more time and then fail. 
		/// 2 -  Retry the operation FSM 2 more times and then fail. 
		/// 3 -  Retry the operation FSM 3 more times and then fail. 
		/// 4 -  Retry the operation FSM 4 more times and then fail. 
		/// 5 -  Retry the operation FSM 5 more times and then fail. 
		/// 6 -  Retry the operation FSM 6 more times and then fail. 
		/// 7 -  Retry the operation FSM 7 more times and then fail. 
		/// 8 -  Retry the operation FSM 8 more times and then fail. 
		/// 9 -  Retry the operation FSM 9 more times and then fail. 
		/// 10 -  Retry the operation FSM 10 more times and then fail. 
		/// 11 -  Retry the operation FSM 11 more times and then fail. 
		/// 12 -  Retry the operation FSM 12 more times and then fail. 
		/// 13 -  Retry the operation FSM 13 more times and then fail. 
		/// 14 -  Retry the operation FSM 14 more times and then fail. 
		/// 15 -  Retry the operation FSM 15 more times and then fail. 
		/// </summary>
		public byte Retry
			{ 
			get
			{
				return this.retry;
			}
		} 

		/// <summary>
		/// None 
		/// </summary>
		public string Sacl
			{ 
			get
			{
				return this.sacl;
			}
		} 

		/// <summary>
		/// The stage status. 
		/// inProgress -  The current stage is in progress. 
		/// nop -  No execution for this stage. 
		/// pending -  The current stage is pending. The operation will be restarted after the specified remote-invocation-throttle-wait-time. 
		/// skip -  Skip to the stage due to seq-id gap. 
		/// success -  The current stage has successfully completed. 
		/// throttled -  Skip the execution as the stage was already executed by a recent FSM. 
		/// fail -  The FSM task failed at this stage. 
		/// </summary>
		public string StageStatus
			{ 
			get
			{
				return this.stageStatus;
			}
		} 

		/// <summary>
		///  Method to Add Child Managed Object
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ 
			// A cast is used, so passing an object that does not derive from UcsBase throws
			// InvalidCastException.
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// This method does the serialization of the current managed object in XML format. 
		/// This method can be used to dump the managed object data in XML format. 
		/// </summary>
		/// <param name = "w">
		/// The parameter is currently of type XmlWriter. 
		/// </param>
		/// <param name="option">
		/// WriteXmlOption defines how XML is written for testing, request and others.
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			
			WriteXml(w, "swEthLanFlowMonFsmStage", option);
		}
		/// <summary>
		/// This method does the serialization of the current managed object in XML format
		/// with a given local name 
		/// This method can be used to dump the managed object data in XML format. 
		/// </summary>
		/// <param name = "w">
		/// The parameter is currently of type XmlWriter.
		/// </param>
		/// <param name="option">
		/// WriteXmlOption defines how XML is written for testing, request and others.
		/// </param>
		/// <param name="localName">
		/// Local name of the class 
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even its element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
				// Attributes are written only in Default mode. In any other mode the element is
				// written bare, holding just its children.
				w.WriteStartElement(localName);
				// ChildAction is not public, yet it is still emitted here.
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("childAction", childAction); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("descr", descr); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("dn", dn); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("lastUpdateTime", lastUpdateTime); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("name", name); }
				// XmlConvert gives culture-independent text, the same form LoadFromXml parses
				// back.
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("order", XmlConvert.ToString(order)); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("retry", XmlConvert.ToString(retry)); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("rn", rn); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("sacl", sacl); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("stageStatus", stageStatus); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("status", status); }
			// Children go out before the end tag so that they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// This method does the de-serialization of the XML to the managed object
		/// 
		/// </summary>
		/// <param name = "r">
		/// The parameter is currently of type XmlReader
		/// </param>
		/// <param name = "handle">
		/// Optional handle to the FENVEZO server
		/// </param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Read this before moving onto the attributes. Once the reader sits on an attribute,
			// IsEmptyElement reports false, so a self-closing element would look as if it had
			// content and the child loop would read past its end.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any child is created, and the same handle is passed to
			// every child below, so the whole subtree shares it.
			SetHandle(handle);
			while(r.MoveToNextAttribute()) 
			{
				try 
				{
					switch (r.Name) 
					{
						case "childAction" : 
							childAction = r.Value; 
							break;
						case "descr" : 
							descr = r.Value; 
							break;
						case "dn" : 
							dn = r.Value; 
							break;
						case "lastUpdateTime" : 
							lastUpdateTime = r.Value; 
							break;
						case "name" : 
							name = r.Value; 
							break;
						case "order" : 
							// XmlConvert throws on text that is not an integer or lies outside
							// 0-65535, for example "70000", and the catch below takes over.
							order = XmlConvert.ToUInt16(r.Value); 
							break;
						case "retry" : 
							// retry is a byte, so 0-255 parses and 256 or more fails the
							// conversion. The documented range of 0-15 is not checked here.
							retry = XmlConvert.ToByte(r.Value); 
							break;
						case "rn" : 
							rn = r.Value; 
							break;
						case "sacl" : 
							sacl = r.Value; 
							break;
						case "stageStatus" : 
							stageStatus = r.Value; 
							break;
						case "status" : 
							status = r.Value; 
							break;

						default :
							// Attributes this class does not model are kept by name, with the
							// first letter upper-cased, so an unexpected attribute does not stop
							// the load.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch 
				{
					// Any conversion failure lands here. The raw text is kept under the same key
					// form as an unknown attribute, and the field keeps whatever value it had
					// before.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the nodes that follow it in the parent.
			if(isEmpty) return;
			while (r.Read()) 
			{
				// Each child's own LoadFromXml reads up to its own end tag, so the first
				// EndElement seen here belongs to this element. Text and other node kinds are
				// skipped.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element) 
				{
					// Children are added in document order, and each is added before its own
					// attributes are loaded.
					UcsBase tmpMo = ClassFactory.CreateObject(r.Name);				
					child.Add(tmpMo);
					tmpMo.LoadFromXml(r, handle);
				}
			}
		}
		
		/// <summary>
		/// Builds the relative name from a stage name. For example, NAME_DEPLOY_BEGIN gives
		/// "stage-DeployBegin", matching the "stage-[Name]" pattern in Meta. A null name yields
		/// "stage-".
		/// </summary>
		public static string MakeRn(string name) 
        {
			return string.Format("stage-{0}", name);

		}
		public const string LAST_UPDATE_TIME_ = "";
		public const string NAME_DEPLOY_BEGIN = "DeployBegin";
		public const string NAME_DEPLOY_FAIL = "DeployFail";
		public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
		public const string NAME_DEPLOY_UPDATE_ETH_FLOW_MON = "DeployUpdateEthFlowMon";
		public const string NAME_NOP = "nop";
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";

		private string childAction;
		private string descr;
		private string lastUpdateTime;
		private string name;
		private ushort order;
		private byte retry;
		private string sacl;
		private string stageStatus;

		/// <summary>
		/// A view on the meta information for the class swEthLanFlowMonFsmStage
		/// This stores the property information of the class and sub-classes.
		/// This is also used in XML serialization and de-serialization.
		/// 
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Expected form is a four-digit group followed by two-digit groups joined by dashes, a T
		/// and colons, with an optional dot and three digits at the end.
		/// </summary>
		public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Name is Implicit and limited to the five NAME_ constants. It is the value substituted
		/// into the rn pattern.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {NAME_DEPLOY_BEGIN, NAME_DEPLOY_FAIL, NAME_DEPLOY_SUCCESS, NAME_DEPLOY_UPDATE_ETH_FLOW_MON, NAME_NOP}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade, for
		/// example "del,mod". An empty string also matches. This meta carries a different version
		/// from the other properties.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Status is Transient and accepts up to four comma-separated tokens from removed, created,
		/// modified and deleted, for example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Transient, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});  

		/// <summary>
		/// The rn pattern here and MakeRn must produce the same form.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanFlowMonFsmStage", "swEthLanFlowMonFsmStage", @"stage-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {@""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
	

		public static string[] AccessPrivilege = { ""};
	}
}
