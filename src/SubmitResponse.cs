/*
 * Holds the outcome of submitting an order as a plain property bag. It has the same three order
 * identifier names as QueryEcommerceResponse, plus a receipt, an invoice store code, an e-commerce
 * discount and a Result and Message pair.
 */
namespace Beltaro.Zenratix.WebAPI
{
    public class SubmitResponse
    {
        private string _orderId;
        public string OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private string _ecommerceOrderId;
        public string EcommerceOrderId
        {
            get { return _ecommerceOrderId; }
            set { _ecommerceOrderId = value; }
        }

        private string _ecommerceOrderGroup;
        public string EcommerceOrderGroup
        {
            get { return _ecommerceOrderGroup; }
            set { _ecommerceOrderGroup = value; }
        }

        private string _receipt;
        public string Receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }

        private string _invoiceStoreCode;
        public string InvoiceStoreCode
        {
            get { return _invoiceStoreCode; }
            set { _invoiceStoreCode = value; }
        }

        /// <summary>
        /// EcommerceDiscount is a plain decimal, so an unset discount reads 0, unlike the decimal?
        /// discounts on QueryEcommerceResponse.
        /// </summary>
        private decimal _ecommerceDiscount;
        public decimal EcommerceDiscount
        {
            get { return _ecommerceDiscount; }
            set { _ecommerceDiscount = value; }
        }

        /// <summary>
        /// Result starts false, so only an explicit assignment marks success.
        /// </summary>
        private bool _result;
        public bool Result
        {
            get { return _result; }
            set { _result = value; }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
