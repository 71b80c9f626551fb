/*
 * Extends GenericMo so that meta lookups and factory creation follow a stored model type, either
 * Classic or Modular. Each constructor sets that type before calling InitializeFromXml or
 * InitializeFromMo, and each child generic object this class creates inherits the type.
 */
namespace Calranex.Zalvero 
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    using System.Dynamic;
    using System.Security.Cryptography;

public class ZalveroGenericMo : GenericMo
{
  private ModelType modelType;

  public string Zalvero
  {
    get
    {
      return Ucs;
    }
  }

  /// <summary>
  /// modelType is assigned before InitializeFromXml, so any override reached from it reads the
  /// chosen type rather than the field's default.
  /// </summary>
  public ZalveroGenericMo(string name = "GenericMo", string loadXml = null, BaseHandle handle = null, ModelType type = ModelType.Classic)
    : base(name, loadXml, handle)
  {
    modelType = type;
    InitializeFromXml(name, loadXml, handle);
  }

  /// <summary>
  /// A null handle falls back to Classic; any other handle is cast to ZalveroHandle, and a handle of
  /// another type throws.
  /// </summary>
  public ZalveroGenericMo(ManagedObject specific, WriteXmlOption option = WriteXmlOption.AllConfig)
    : base(specific, option)
  {
    var handle = specific.GetHandle();
    modelType = handle == null ? ModelType.Classic : ((ZalveroHandle)handle).ModelType;
    InitializeFromMo(specific, option);
  }
  
  /// <summary>
  /// Passes a null xml and a null handle, so the child is built from the class id alone but keeps
  /// this object's model type.
  /// </summary>
  public override GenericMo GetCustomGenericMo(string classId)
  {
    return new ZalveroGenericMo(classId, null, null, modelType);
  }

  public override UcsMoMeta FindMoMetaByXmlTag(string xmlTag)
  {
    // Passes true only for Modular, so every other model type uses the non-modular lookup.
    return Utils.FindMoMetaByXmlTag(xmlTag, modelType == ModelType.Modular);
  }

  public override UcsMoMeta FindMoMetaByClassId(string classId)
  {
    return Utils.FindMoMetaByClassId(classId, false, modelType == ModelType.Modular);
  }

  public override UcsBase GetMoFromFactory(string classId)
  {
    return ClassFactory.CreateObject(classId, modelType);
  }
}
}
