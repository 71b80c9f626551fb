/*
 * Holds the port-login retry count and timeout of one node, whose relative name is fixed as
 * fc-port-plogi, and converts it to and from XML. Setters mark changes in the inherited
 * dirtyMask0, which WriteXml consults under WriteXmlOption.Dirty to emit only changed attributes;
 * MarkDirty marks them all. LoadFromXml fills fields from attributes without changing the mask,
 * diverts unknown or unparsable ones into xtraProperty, and creates nested objects through
 * ClassFactory, later written back by childWriteXml. Both numeric fields are uint and go through
 * XmlConvert in each direction.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object class for AdaptorFcPortPLogiProfile.
    /// It configures the port login (PLOGI) management settings.
    /// </summary>
    public class AdaptorFcPortPLogiProfile : FenvezoManagedObject
    {

        #region Managed Object Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Retries here is a plain uint with a declared range of 0-255 and no named constant; the
        /// setter stores any uint without consulting that range.
        /// </summary>
        public static readonly UcsPropertyMeta RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-255" }
            );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts a comma-separated list of up to five of none, del, mod, addchild and cascade,
        /// e.g. mod,cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts up to four comma-separated states, e.g. created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1000-255000" }
            );

        /// <summary>
        /// Joins the element name adaptorFcPortPLogiProfile, the rn fc-port-plogi, the privilege
        /// list and the six property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcPortPLogiProfile", "adaptorFcPortPLogiProfile", "fc-port-plogi", _VersionMeta.Version101e, UcsMoMeta.AccessType.Delete, new string[] {  }, new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" }, new UcsPropertyMeta[] { DnMeta, RetriesMeta, RnMeta, SaclMeta, StatusMeta, TimeoutMeta}
            );

        /// <summary>
        /// Same four privileges as the list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" };

        #endregion

        #region Managed Object Mo Property

        private string childAction;
        private uint retries;
        private string sacl;
        private uint timeout;

        #region Mo Prop Mask

        /// <summary>
        /// Bits 0-3 (1, 2, 4, 8) are already read in WriteXml for dn, rn, status and extra
        /// properties, so childAction takes 16, retries 32 and timeout 64.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_RETRIES = (uint)1 << 5;
        private const uint FLD_MASK0_TIMEOUT = (uint)1 << 6;
        /// <summary>
        /// 0x7F is 127, every bit from 0 to 6.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        #endregion

        #endregion

        /// <summary>
        /// Overwrites the mask instead of adding to it, so the next Dirty write sends every tracked
        /// attribute.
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
        /// Retries. The maximum number of attempts that the system makes to log into an external PLOGI target after an initial failure.
        /// </summary>
        public uint Retries { get { return retries; } set { dirtyMask0 |= FLD_MASK0_RETRIES; retries = value; } }

        /// <summary>
        /// Read-only with no dirty bit, so it is set only by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Timeout. The number of milliseconds that a fabric interconnect waits before logging into an external PLOGI target after an initial failure.
        /// </summary>
        public uint Timeout { get { return timeout; } set { dirtyMask0 |= FLD_MASK0_TIMEOUT; timeout = value; } }

        #endregion

        /// <summary>
        /// mo must also be a UcsBase; otherwise the cast throws InvalidCastException and nothing is
        /// added.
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
            WriteXml(w, "adaptorFcPortPLogiProfile", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, nothing at all, not even children, is written when IsDirty() is false;
            // other options always write the element.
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
                if ((this.dirtyMask0 & FLD_MASK0_RETRIES) != 0 || option != WriteXmlOption.Dirty)
                {
                    // XmlConvert writes the culture-independent decimal form, so retries 3 becomes
                    // "3".
                    w.WriteAttributeString("retries", XmlConvert.ToString(retries));
                }
                if ((this.dirtyMask0 & 2u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("rn", rn);
                }
                // sacl is emitted only for All; Dirty and any other option omit it.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((this.dirtyMask0 & 4u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("status", status);
                }
                if ((this.dirtyMask0 & FLD_MASK0_TIMEOUT) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("timeout", XmlConvert.ToString(timeout));
                }
                // Extra properties are written with FirstCharLower applied, undoing the
                // FirstCharUpper used when LoadFromXml stored them.
                if ((this.dirtyMask0 & 8u) != 0 || option != WriteXmlOption.Dirty)
                {
                    foreach (string key in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }

                }
                // Children are written inside this element, before WriteEndElement, with the same
                // option.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

		/// <exclude>
        /// Method Methods.LoadManagedObjectFromXML
        /// </exclude>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, since IsEmptyElement reads false on an
            // attribute node and an empty element would otherwise start the child loop.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A conversion failure in any case is caught and the raw attribute kept in
                // xtraProperty, leaving the field at its earlier value.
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
						case "retries":
							// Text such as -1 or 5000000000 fails to convert and goes to the
							// catch.
							retries = XmlConvert.ToUInt32(r.Value);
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
						case "timeout":
							timeout = XmlConvert.ToUInt32(r.Value);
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
                // element, which relies on each child reading through its own end tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class; the child is added first, then loads
                        // with the same handle.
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
        /// Returns the same fixed rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-port-plogi";
        }
        #endregion
    }
}
