/*
 * Holds the Fibre Channel I/O throttle count and LUNs-per-target limit of one node, whose relative
 * name is fixed as fc-port, and converts it to and from XML. Setters record each change as a bit
 * in the inherited dirtyMask0; WriteXml uses those bits under WriteXmlOption.Dirty to send only
 * changed attributes, and MarkDirty sets every bit. LoadFromXml copies attributes into fields
 * without touching the mask, stores unknown or unparsable attributes in xtraProperty, and builds
 * nested objects through ClassFactory for childWriteXml to emit later.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object class for AdaptorFcPortProfile.
    /// It configures the Fibre Channel setting.
    /// </summary>
    /// <remarks>
    /// Usage scenario :
    /// You can configure fibre channel port IO throttle count and number of LUNs per target.
    /// </remarks>
    public class AdaptorFcPortProfile : FenvezoManagedObject
    {

        #region Managed Object Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Declared range is 256-1024; the IoThrottleCount setter stores any uint without
        /// consulting it.
        /// </summary>
        public static readonly UcsPropertyMeta IoThrottleCountMeta = new UcsPropertyMeta("IoThrottleCount", "ioThrottleCount", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "256-1024" }
            );

        /// <summary>
        /// Declared range is 1-1024, likewise unchecked by the LunsPerTarget setter, so 0 is stored
        /// and written as is.
        /// </summary>
        public static readonly UcsPropertyMeta LunsPerTargetMeta = new UcsPropertyMeta("LunsPerTarget", "lunsPerTarget", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-1024" }
            );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Allows up to five comma-separated values from none, del, mod, addchild and cascade, e.g.
        /// none.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Allows up to four comma-separated states, e.g. deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Joins the element name adaptorFcPortProfile, the rn fc-port, the privilege list and the
        /// six property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcPortProfile", "adaptorFcPortProfile", "fc-port", _VersionMeta.Version101e, UcsMoMeta.AccessType.Delete, new string[] {  }, new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" }, new UcsPropertyMeta[] { DnMeta, IoThrottleCountMeta, LunsPerTargetMeta, RnMeta, SaclMeta, StatusMeta}
            );

        public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" };

        #endregion

        #region Managed Object Mo Property

        private string childAction;
        private uint ioThrottleCount;
        private uint lunsPerTarget;
        private string sacl;

        #region Mo Prop Mask

        /// <summary>
        /// Bits 0-3 (1, 2, 4, 8) are read in WriteXml for dn, rn, status and extra properties, so
        /// childAction gets 16, ioThrottleCount 32 and lunsPerTarget 64; setting both counts leaves
        /// 32 | 64 = 96 in the mask.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_IOTHROTTLECOUNT = (uint)1 << 5;
        private const uint FLD_MASK0_LUNSPERTARGET = (uint)1 << 6;
        /// <summary>
        /// 0x7F is 127, bits 0 through 6.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        #endregion

        #endregion

        /// <summary>
        /// Assigns the full mask, so a following Dirty write includes every tracked attribute, even
        /// those never set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property name Accessors
        /// <summary>
        /// Action to take for the properties of an MO.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        /// <summary>
        /// ioThrottleCount. IOs Throttle count per host vHBA.
        /// </summary>
        public uint IoThrottleCount { get { return ioThrottleCount; } set { dirtyMask0 |= FLD_MASK0_IOTHROTTLECOUNT; ioThrottleCount = value; } }

        /// <summary>
        /// Luns per target. Maximum number of Logical Unit Numbers (LUNs) per target endpoint.
        /// </summary>
        public uint LunsPerTarget { get { return lunsPerTarget; } set { dirtyMask0 |= FLD_MASK0_LUNSPERTARGET; lunsPerTarget = value; } }

        /// <summary>
        /// No setter or dirty bit; filled only by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        public string Sacl { get { return sacl; } }

        #endregion

        /// <summary>
        /// Throws InvalidCastException, adding nothing, when mo is not also a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region LoadFromXml

        /// <exclude>
        /// Method Methods.WriteManagedObjectToXml
        /// </exclude>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorFcPortProfile", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, the element and its children are skipped entirely when IsDirty() is
            // false; every other option writes them.
            if (option != WriteXmlOption.Dirty || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                if ((this.dirtyMask0 & 1u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("dn", dn);
                }
                // Example: after IoThrottleCount = 512 and LunsPerTarget = 256 on a freshly loaded
                // object, a Dirty write emits only these two attributes, as "512" and "256" via
                // XmlConvert.
                if ((this.dirtyMask0 & FLD_MASK0_IOTHROTTLECOUNT) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("ioThrottleCount", XmlConvert.ToString(ioThrottleCount));
                }
                if ((this.dirtyMask0 & FLD_MASK0_LUNSPERTARGET) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("lunsPerTarget", XmlConvert.ToString(lunsPerTarget));
                }
                if ((this.dirtyMask0 & 2u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("rn", rn);
                }
                // sacl lacks a dirty bit, so it appears only for All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((this.dirtyMask0 & 4u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("status", status);
                }
                // Extra properties are written with FirstCharLower applied, reversing the
                // FirstCharUpper used when LoadFromXml stored them.
                if ((this.dirtyMask0 & 8u) != 0 || option != WriteXmlOption.Dirty)
                {
                    foreach (string key in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }

                }
                // Children go inside this element, before it is closed, using the same option.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

		/// <exclude>
        /// Method Methods.LoadManagedObjectFromXML
        /// </exclude>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before MoveToNextAttribute because on an attribute node IsEmptyElement is
            // false, which would wrongly start the child loop for an empty element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion in any case is caught and the raw text kept in xtraProperty,
                // leaving the field unchanged.
                try
                {
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "ioThrottleCount":
							// Values such as 1e3 or 4294967296 fail XmlConvert.ToUInt32 and reach
							// the catch.
							ioThrottleCount = XmlConvert.ToUInt32(r.Value);
							break;
						case "lunsPerTarget":
							lunsPerTarget = XmlConvert.ToUInt32(r.Value);
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmpty)
            {
                // Each nested element becomes a child; the first EndElement seen ends this
                // element, which relies on each child's LoadFromXml reading through its own end
                // tag. Text nodes are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class; the child is attached before loading
                        // and shares the handle.
                        var moObj = ClassFactory.CreateObject(r.Name);
                        this.child.Add(moObj);
                        moObj.LoadFromXml(r, handle);
                    }
                }
            }
		}
		#endregion
		#region Static Methods

        /// <summary>
        /// Returns the same fixed rn that Meta records, so no arguments are needed.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-port";
        }
        #endregion
    }
}
