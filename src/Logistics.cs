/*
 * Holds one delivery option as a plain property bag and is the element type of
 * SimulateResponse.LogisticsInfo. It has an original price and a current price, an estimated day
 * count with a BusinessDays flag, and two untyped id values.
 */
namespace Beltaro.Zenratix.WebAPI
{
    public class Logistics
    {
        private object _giftListId;
        public object GiftListId
        {
            get { return _giftListId; }
            set { _giftListId = value; }
        }

        private string _logisticsName;
        public string LogisticsName
        {
            get { return _logisticsName; }
            set { _logisticsName = value; }
        }

        /// <summary>
        /// OriginalPrice and Price are separate values, and nothing here derives one from the other
        /// or keeps Price at or below OriginalPrice.
        /// </summary>
        private decimal _originalPrice;
        public decimal OriginalPrice
        {
            get { return _originalPrice; }
            set { _originalPrice = value; }
        }

        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// Read EstimatedDays together with BusinessDays, because the count alone does not say
        /// which days it counts.
        /// </summary>
        private int _estimatedDays;
        public int EstimatedDays
        {
            get { return _estimatedDays; }
            set { _estimatedDays = value; }
        }

        private bool _businessDays;
        public bool BusinessDays
        {
            get { return _businessDays; }
            set { _businessDays = value; }
        }

        private object _vtexAddressId;
        public object VtexAddressId
        {
            get { return _vtexAddressId; }
            set { _vtexAddressId = value; }
        }

        private bool _indicaSelecionada;
        public bool IndicaSelecionada
        {
            get { return _indicaSelecionada; }
            set { _indicaSelecionada = value; }
        }
    }
}
