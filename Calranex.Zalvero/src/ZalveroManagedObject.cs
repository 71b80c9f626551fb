using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ZalveroManagedObject : Calranex.Ucs.Core.ManagedObject
    {
        // The inherited dirty bits under the names the generated classes use.
        protected const uint DnMask = FLD_MASK0_DN;
        protected const uint RnMask = FLD_MASK0_RN;
        protected const uint StatusMask = FLD_MASK0_STATUS;
        protected const uint XtraPropMask = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRA_PROPERTY = FLD_MASK0_XTRAPROPERTY;
        protected const uint FLD_MASK0_XTRAPROPERTIES = FLD_MASK0_XTRAPROPERTY;

        public ZalveroManagedObject()
        {
        }

        /// <summary>
        /// The generated classes hand in their class metadata; the base keeps no copy of it.
        /// </summary>
        public ZalveroManagedObject(UcsMoMeta meta)
        {
        }

        /// <summary>
        /// Reads dn, rn and status and keeps every other attribute in XtraProperty; child elements
        /// are created through the ClassFactory. Generated classes override this with their own.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase c = ClassFactory.CreateObject(r.Name, (handle is ZalveroHandle) ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                    this.child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Read-only value that always returns the inherited Ucs property.
        /// </summary>
        public string Zalvero
        {
            get
            {
                return this.Ucs;
            }
        }
    }

}
