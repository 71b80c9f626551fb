namespace Calranex.Zalvero{
   /// <summary>
   /// The model type
   /// </summary>
   public enum ModelType {
      /// <summary>
      /// Classic model
      /// </summary>
      Classic,
      /// <summary>
      /// Modular model
      /// </summary>
      Modular,
   }
}
