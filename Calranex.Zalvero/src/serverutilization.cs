/*
 * Represents a server's read-only utilization figures, all held as strings, for exchange as XML.
 * LoadFromXml is the only place in this class that sets the utilization fields. It fills them from
 * attributes, keeps unknown attributes in xtraProperty and builds nested child objects, and
 * WriteXml writes them back. The property metas mark every property ReadOnly and the object meta
 * OutputOnly. No property has a setter, so in this class dirtyMask0 changes only through
 * MarkDirty.
 */
using System.Security.Cryptography;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	using ManagedObject = Calranex.Ucs.Core.ManagedObject;

	///<summary>
	/// ServerUtilization is an Infomation object
	///</summary>
	public class ServerUtilization : ZalveroManagedObject
	{

        public static readonly UcsPropertyMeta CpuUtilizationMeta = new UcsPropertyMeta("CpuUtilization", "cpuUtilization", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta IoUtilizationMeta = new UcsPropertyMeta("IoUtilization", "ioUtilization", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MemoryUtilizationMeta = new UcsPropertyMeta("MemoryUtilization", "memoryUtilization", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta OverallUtilizationMeta = new UcsPropertyMeta("OverallUtilization", "overallUtilization", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// StatusMeta passes null where the other metas pass lengths, and adds a pattern string.
		/// Read as a regular expression, it accepts up to three comma-terminated items from
		/// removed, created, modified or deleted, followed by at most one more. So an empty value,
		/// created, and created,modified all match.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Its third argument, utilization, is also what MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ServerUtilization", "serverUtilization", "utilization", _VersionMeta.Version202c, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CpuUtilizationMeta, DnMeta, IoUtilizationMeta, MemoryUtilizationMeta, OverallUtilizationMeta, RnMeta, StatusMeta });
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.ServerUtilizationModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

		#region Property methods

		/// <summary>
		/// No per-field bits: only 0x1 to 0x8, which MarkDirty sets as a whole.
		/// </summary>
		const uint FLD_MASK0 = 0xf;

		private string childAction;
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		private string cpuUtilization;
		public string CpuUtilization
		{
			get { return cpuUtilization; }
		}
		
		private string ioUtilization;
		public string IoUtilization
		{
			get { return ioUtilization; }
		}
		
		private string memoryUtilization;
		public string MemoryUtilization
		{
			get { return memoryUtilization; }
		}
		
		private string overallUtilization;
		public string OverallUtilization
		{
			get { return overallUtilization; }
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
            WriteXml(w, SchemaConstants.ServerUtilization, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// A dirty write of an object that IsDirty reports as clean writes nothing.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return ;
			}
			w.WriteStartElement(localName);
            // Every attribute is gated on All alone, so Dirty or any other option writes a bare
            // start tag, then the children and the end tag. Example: a dirty object written with
            // Dirty gives an element with no attributes, wrapping whatever the children write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUtilization", cpuUtilization);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ioUtilization", ioUtilization);
            if (option == WriteXmlOption.All) w.WriteAttributeString("memoryUtilization", memoryUtilization);
            if (option == WriteXmlOption.All) w.WriteAttributeString("overallUtilization", overallUtilization);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion // Write XML

		#region Read XML

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before the attribute loop moves the reader off the element, because
			// IsEmptyElement is then false.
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
						case "cpuUtilization":
							this.cpuUtilization = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "ioUtilization":
							this.ioUtilization = r.Value;
							break;
						case "memoryUtilization":
							this.memoryUtilization = r.Value;
							break;
						case "overallUtilization":
							this.overallUtilization = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
	
						default:
							// Unmatched attribute names land in xtraProperty under the key
							// CoreUtils.FirstCharUpper returns.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }

			// A self-closing element has no content, so the reader is left where the attribute
			// loop put it.
			if (isEmpty)
			{
				return;
			}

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
					// With no handle, children are created for ModelType.CLASSIC; a handle of any
					// BaseHandle type other than ZalveroHandle makes the cast throw.
					UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
					// Added before it loads, so a child whose load throws is still in the list.
					this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
			}
		}

		#endregion // Read XML


		#region Misc methods

        public new static string MakeRn()
        {
            // The relative name is fixed: every ServerUtilization gets the same one.
            return "utilization";
        }

		#endregion
	};
}
