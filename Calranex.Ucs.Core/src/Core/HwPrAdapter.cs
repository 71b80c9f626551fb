/*
 * Groups one server's adapter inventory into five arrays, one per part type, with each element
 * being its own contract. The arrays start null and are stored by reference, so an absent list
 * (null) and an empty list (zero elements) stay distinguishable.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="Adapter")]
    public class HwPrAdapter
    {
        private HwPrAdaptorHostEthIf[] adaptorHostEthIf;
        private HwPrAdaptorHostFcIf[] adaptorHostFcIf;
        private HwPrAdaptorUnit[] adaptorUnit;
        private HwPrGraphicsCard[] graphicsCard;
        private HwPrNetworkAdapterUnit[] networkAdapterUnit;

        /// <summary>
        /// Members are written in ordinal order: AdaptorHostEthIf, AdaptorHostFcIf, AdaptorUnit,
        /// GraphicsCard, NetworkAdapterUnit. This differs from the field order.
        /// </summary>
        [DataMemberAttribute]
        public HwPrAdaptorHostFcIf[] AdaptorHostFcIf
        {
            get { return this.adaptorHostFcIf; }
            set { this.adaptorHostFcIf = value; }
        }

        [DataMemberAttribute]
        public HwPrAdaptorHostEthIf[] AdaptorHostEthIf
        {
            get { return this.adaptorHostEthIf; }
            set { this.adaptorHostEthIf = value; }
        }

        [DataMemberAttribute]
        public HwPrAdaptorUnit[] AdaptorUnit
        {
            get { return this.adaptorUnit; }
            set { this.adaptorUnit = value; }
        }

        [DataMemberAttribute]
        public HwPrGraphicsCard[] GraphicsCard
        {
            get { return this.graphicsCard; }
            set { this.graphicsCard = value; }
        }

        [DataMemberAttribute]
        public HwPrNetworkAdapterUnit[] NetworkAdapterUnit
        {
            get { return this.networkAdapterUnit; }
            set { this.networkAdapterUnit = value; }
        }
    }
}
