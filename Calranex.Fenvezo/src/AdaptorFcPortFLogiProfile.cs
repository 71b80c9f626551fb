/*
 * Holds the fabric-login retry and timeout settings of one node, whose relative name is fixed as
 * fc-port-flogi, and converts it to and from XML. Property setters OR a bit into the inherited
 * dirtyMask0, and WriteXml tests those bits so that WriteXmlOption.Dirty emits only changed
 * attributes; MarkDirty sets them all at once. LoadFromXml assigns fields straight from attributes
 * without touching the mask, keeps unknown or unparsable attributes in xtraProperty, and builds
 * nested objects through ClassFactory, which WriteXml later writes back through childWriteXml.
 * Retries stays a string because it may hold the word infinite instead of a number.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object class for AdaptorFcPortFLogiProfile.
    /// It configures the Fabric Login (FLOGI) management settings.
    /// </summary>
    public class AdaptorFcPortFLogiProfile : FenvezoManagedObject
    {
        /// <summary>
        /// The one non-numeric value RetriesMeta lists for retries; any other retries value is a
        /// decimal count in 0-4294967295, so compare against this before parsing Retries as a
        /// number.
        /// </summary>
        public const string RETRIES_INFINITE = "infinite";

        #region Managed Object Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "infinite" }, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern allows a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example del,mod; unlike the other properties, it carries Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The declared range is 1000-255000 milliseconds, but the Timeout setter stores any uint
        /// without consulting it.
        /// </summary>
        public static readonly UcsPropertyMeta TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1000-255000" }
            );

        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcPortFLogiProfile", "adaptorFcPortFLogiProfile", "fc-port-flogi", _VersionMeta.Version101e, UcsMoMeta.AccessType.Delete, new string[] {  }, new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" }, new UcsPropertyMeta[] { DnMeta, RetriesMeta, RnMeta, SaclMeta, StatusMeta, TimeoutMeta}
            );

        public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" };

        #endregion

        #region Managed Object Mo Property

        private string childAction;
        private string retries;
        private string sacl;
        private uint timeout;

        #region Mo Prop Mask

        /// <summary>
        /// Bits 0-3 (values 1, 2, 4, 8) are tested in WriteXml for dn, rn, status and the extra
        /// properties, so this class's own bits start at 16 for childAction, then 32 for retries
        /// and 64 for timeout.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_RETRIES = (uint)1 << 5;
        private const uint FLD_MASK0_TIMEOUT = (uint)1 << 6;
        /// <summary>
        /// 0x7F is 127, bits 0 through 6: the four low bits plus the three above.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        #endregion

        #endregion

        /// <summary>
        /// Assigns rather than ORs, so a following Dirty write emits every tracked attribute,
        /// including dn, rn, status and the extra properties.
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
        /// Retries. The maximum number of attempts that the system makes to log into an external FLOGI target after an initial failure. Raw value is retained as string because union contains constant definition.
        /// </summary>
        public string Retries { get { return retries; } set { dirtyMask0 |= FLD_MASK0_RETRIES; retries = value; } }

        /// <summary>
        /// No setter and no dirty bit: the value comes only from LoadFromXml and is written only
        /// under WriteXmlOption.All.
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Timeout. The number of milliseconds that a fabric interconnect waits before logging into an external FLOGI target after an initial failure.
        /// </summary>
        public uint Timeout { get { return timeout; } set { dirtyMask0 |= FLD_MASK0_TIMEOUT; timeout = value; } }

        #endregion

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
            WriteXml(w, "adaptorFcPortFLogiProfile", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty the whole element, attributes and children alike, is skipped when
            // IsDirty() reports nothing changed; any other option writes it.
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
                    w.WriteAttributeString("retries", retries);
                }
                if ((this.dirtyMask0 & 2u) != 0 || option != WriteXmlOption.Dirty)
                {
                    w.WriteAttributeString("rn", rn);
                }
                // With no dirty bit for sacl, a Dirty write, or any option other than All, leaves
                // it out.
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
                // Keys were stored through CoreUtils.FirstCharUpper in LoadFromXml and are turned
                // back with FirstCharLower here, so they are written under their attribute
                // spelling.
                if ((this.dirtyMask0 & 8u) != 0 || option != WriteXmlOption.Dirty)
                {
                    foreach (string key in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }

                }
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

		/// <exclude>
        /// Method Methods.LoadManagedObjectFromXML
        /// </exclude>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false; an empty element would then send the loop below
            // reading past its end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception raised in a case, such as a failed number conversion, sends the
                // raw text to xtraProperty instead, and the matching field keeps its earlier
                // value.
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
							retries = r.Value;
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
							// Text such as abc, or a number above 4294967295, throws here and ends
							// up in the catch.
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
                // Nested elements become children; the first EndElement met is taken as this
                // element's end, which relies on each child's LoadFromXml reading through its own
                // end tag. Text and other node kinds are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {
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
        /// Same fixed rn as the one given to Meta; it needs no arguments because nothing in it
        /// varies.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-port-flogi";
        }
        #endregion
    }
}
