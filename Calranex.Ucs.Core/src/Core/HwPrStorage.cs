/*
 * Groups a server's storage parts into two arrays, FlexFlash controllers and storage controllers,
 * under the contract name "Storage". Both arrays start null.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="Storage")]
    public class HwPrStorage
    {
        /// <summary>
        /// On the wire StorageController comes before StorageFlexFlashController, the reverse of
        /// declaration order, because members are written in ordinal name order.
        /// </summary>
        private HwPrStorageFlexFlashController[] storageFlexFlashController;
        private HwPrStorageController[] storageController;

        [DataMemberAttribute]
        public HwPrStorageFlexFlashController[] StorageFlexFlashController
        {
            get { return this.storageFlexFlashController; }
            set { this.storageFlexFlashController = value; }
        }

        [DataMemberAttribute]
        public HwPrStorageController[] StorageController
        {
            get { return this.storageController; }
            set { this.storageController = value; }
        }
    }
}
