namespace Calranex.Zalvero{
   /// <summary>
   /// The series
   /// </summary>
   public enum RackSeries {
      /// <summary>
      /// C-Sereis
      /// </summary>
      C_Series,
      /// <summary>
      /// E-Series
      /// </summary>
      E_Series,
   }
}
