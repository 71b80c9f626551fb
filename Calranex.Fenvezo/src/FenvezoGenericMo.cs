/*
 * Specializes the generic managed object for the Fenvezo namespace: each constructor runs the base
 * constructor and then its matching initializer, and the overrides send metadata lookups through
 * Utils and object creation through ClassFactory.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
	public class FenvezoGenericMo : GenericMo {

		public string Ucs {
			get { return base.Ucs; }
		}

		public FenvezoGenericMo(string name = "GenericMo", string loadXml = null, BaseHandle handle = null)
			: base(name, loadXml, handle) {
			InitializeFromXml(name, loadXml, handle);
		}

		public FenvezoGenericMo(ManagedObject specific, WriteXmlOption option = WriteXmlOption.AllConfig)
			: base(specific, option) {
			InitializeFromMo(specific, option);
		}

		/// <summary>
		/// Passes classId as the name argument, so the new object goes through the XML constructor
		/// with no XML and no handle.
		/// </summary>
		public override GenericMo GetCustomGenericMo(string classId) {
			return new FenvezoGenericMo(classId);
		}

		public override UcsMoMeta FindMoMetaByXmlTag(string xmlTag) {
			return Utils.FindMoMetaByXmlTag(xmlTag);
		}

		public override UcsMoMeta FindMoMetaByClassId(string classId) {
			return Utils.FindMoMetaByClassId(classId);
		}

        public override UcsBase GetMoFromFactory(string classId) {
            return ClassFactory.CreateObject(classId);
        }
	}
}
