/*
 * Represents the power endpoint as a read-only managed object with the fixed rn power-ep, and
 * converts it to and from XML. LoadFromXml copies known attributes into fields, keeps the others
 * in xtraProperty and loads one child per nested element. WriteXml writes every field with the
 * Default option, and with Dirty only those whose dirtyMask0 bit is set. It has no naming
 * property, so MakeRn takes no argument.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PowerEp : FenvezoManagedObject
    {

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Meta: rn is the constant power-ep, the child classes are PowerGroup and PowerPrioWght,
        /// and read-only is not among the privileges, as in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerEp", "powerEp", "power-ep", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new[] { "PowerGroup", "PowerPrioWght" } , new[] { "admin", "power-mgmt" } , new [] { DnMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Five dirty bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes, 0x10 childAction;
        /// sacl has none.
        /// </summary>
        private const uint  FLD_MASK0 = 0x1fu;

        private const uint  FLD_MASK0_CHILDACTION = 0x10u;

        /// <summary>
        /// Setting all five bits makes a Dirty-mode write include dn, rn, status, extra attributes
        /// and childAction.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string  childAction;
        private string  sacl;

        #region Property Access Helpers

        protected internal string ChildAction
        {
            get
            {
                return childAction; 
            }
            set
            {
                // Only the childAction bit is added; the others keep their state.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        /// <summary>
        /// Read-only: sacl is set only by LoadFromXml.
        /// </summary>
        public string Sacl { get { return sacl; } }

        #endregion

        #region Constructors

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region WriteXmlMethods
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "powerEp", option);
        }
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x1u) != 0))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x2u) != 0))
                w.WriteAttributeString("rn", rn);
            // sacl is written only with Default, never in Dirty mode.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0 & 0x4u) != 0))
                w.WriteAttributeString("status", status);
            // All extra attributes share bit 0x8; stored names get their first letter lowered
            // back.
            if (option != WriteXmlOption.Dirty || ( (dirtyMask0  & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children go inside this element, before its end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXmlMethods
        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attributes; a self-closing
            // element has no child nodes, so loading stops after the attributes.
            bool fini = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name)
                {
                          case "childAction":
                             childAction = r.Value;
                             break;
                          case "dn":
                             dn = r.Value;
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
                    // Unknown attributes are stored under their upper-cased name so WriteXml can
                    // emit them again.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                         break;
                }
                }catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (fini)
                return;
            // Reads up to the end tag; each nested element becomes an object from ClassFactory by
            // tag name, is added to child and loads its own subtree with the same handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase n = ClassFactory.CreateObject(r.Name);
                    child.Add(n);
                    n.LoadFromXml(r, handle);
                }

            }
        }
        #endregion

        #region MakeRnMethods
        public static string MakeRn()
        {
            // Fixed rn with no id, matching the power-ep pattern in Meta.
            return "power-ep";
        }
        #endregion

        public static string[] AccessPrivilege = { "admin" , "power-mgmt"  };
    }
}
