using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ZalveroManagedObject : Calranex.Ucs.Core.ManagedObject
    {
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
