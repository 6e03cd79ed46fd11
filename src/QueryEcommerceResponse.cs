/*
 * Holds one e-commerce order as a flat property bag. It covers identifiers, payment and discount
 * amounts, customer and delivery address data, store and sale references, shipping estimates,
 * status flags, timestamps, a group of Suggested values, the item lines and a Result and Message
 * pair. No member computes or validates anything, so every value is exactly what was assigned.
 * Items is the only typed child, a list of ItemQueryEcommerce. Payments and most Suggested members
 * are untyped object values whose shape comes from whatever fills them.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Zenratix.WebAPI
{
    public class QueryEcommerceResponse
    {
        /// <summary>
        /// OrderId, EcommerceOrderId and EcommerceOrderGroup are three independent strings, and
        /// nothing here checks that they agree or that any of them is set.
        /// </summary>
        private string _OrderId;
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        private string _EcommerceOrderId;
        public string EcommerceOrderId
        {
            get { return _EcommerceOrderId; }
            set { _EcommerceOrderId = value; }
        }

        private string _EcommerceOrderGroup;
        public string EcommerceOrderGroup
        {
            get { return _EcommerceOrderGroup; }
            set { _EcommerceOrderGroup = value; }
        }

        /// <summary>
        /// Sequence starts at 0 when unset, so a real 0 cannot be told apart from a value that was
        /// never assigned.
        /// </summary>
        private int _Sequence;
        public int Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; }
        }

        /// <summary>
        /// PaymentValue and the two discount amounts are decimal?, so null means "not given" and is
        /// different from 0. ShippingValue below is a plain decimal that reads 0 when unset.
        /// </summary>
        private decimal? _PaymentValue;
        public decimal? PaymentValue
        {
            get { return _PaymentValue; }
            set { _PaymentValue = value; }
        }

        private decimal? _DiscountValue;
        public decimal? DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }

        private decimal? _DiscountCoupon;
        public decimal? DiscountCoupon
        {
            get { return _DiscountCoupon; }
            set { _DiscountCoupon = value; }
        }

        /// <summary>
        /// No total is derived here, and PaymentValue is not checked against the discounts or
        /// ShippingValue, so any sum must be worked out by the caller.
        /// </summary>
        private decimal _ShippingValue;
        public decimal ShippingValue
        {
            get { return _ShippingValue; }
            set { _ShippingValue = value; }
        }

        /// <summary>
        /// TransactionNumber is a string, so any leading zeros or letters stay as assigned.
        /// </summary>
        private string _TransactionNumber;
        public string TransactionNumber
        {
            get { return _TransactionNumber; }
            set { _TransactionNumber = value; }
        }

        /// <summary>
        /// Customer fields are free strings with no format checks, so CustomerDocument,
        /// CustomerEmail and CustomerPhone may be null or in any layout.
        /// </summary>
        private string _CustomerDocument;
        public string CustomerDocument
        {
            get { return _CustomerDocument; }
            set { _CustomerDocument = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _CustomerEmail;
        public string CustomerEmail
        {
            get { return _CustomerEmail; }
            set { _CustomerEmail = value; }
        }

        private string _CustomerPhone;
        public string CustomerPhone
        {
            get { return _CustomerPhone; }
            set { _CustomerPhone = value; }
        }

        /// <summary>
        /// EcommerceStatus is text, separate from the int CurrentState and from the Pending,
        /// Confirmed and Cancel flags further down, and nothing keeps them in step.
        /// </summary>
        private string _EcommerceStatus;
        public string EcommerceStatus
        {
            get { return _EcommerceStatus; }
            set { _EcommerceStatus = value; }
        }

        private string _ShippingName;
        public string ShippingName
        {
            get { return _ShippingName; }
            set { _ShippingName = value; }
        }

        /// <summary>
        /// FreightName and CarrierName are strings here but object-typed on ItemQueryEcommerce, so
        /// copying a line's value into the order needs a cast or ToString().
        /// </summary>
        private string _FreightName;
        public string FreightName
        {
            get { return _FreightName; }
            set { _FreightName = value; }
        }

        private string _CarrierName;
        public string CarrierName
        {
            get { return _CarrierName; }
            set { _CarrierName = value; }
        }

        private string _InvoiceNumber;
        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        /// <summary>
        /// InvoiceNumber and TrackingNumber read null when unset, not an empty string.
        /// </summary>
        private string _TrackingNumber;
        public string TrackingNumber
        {
            get { return _TrackingNumber; }
            set { _TrackingNumber = value; }
        }

        /// <summary>
        /// StoreCode and SaleStoreCode are separate fields and may hold different codes.
        /// </summary>
        private string _StoreCode;
        public string StoreCode
        {
            get { return _StoreCode; }
            set { _StoreCode = value; }
        }

        private string _StoreName;
        public string StoreName
        {
            get { return _StoreName; }
            set { _StoreName = value; }
        }

        private string _SaleStoreCode;
        public string SaleStoreCode
        {
            get { return _SaleStoreCode; }
            set { _SaleStoreCode = value; }
        }

        private string _SaleNumber;
        public string SaleNumber
        {
            get { return _SaleNumber; }
            set { _SaleNumber = value; }
        }

        /// <summary>
        /// The address block from AddressType to AddressReference is a set of loose strings.
        /// Address, Number, AdditionalInfo and Address2 are not combined anywhere here, so building
        /// a printable address is left to the caller.
        /// </summary>
        private string _AddressType;
        public string AddressType
        {
            get { return _AddressType; }
            set { _AddressType = value; }
        }

        private string _AddressName;
        public string AddressName
        {
            get { return _AddressName; }
            set { _AddressName = value; }
        }

        private string _ReceiverName;
        public string ReceiverName
        {
            get { return _ReceiverName; }
            set { _ReceiverName = value; }
        }

        /// <summary>
        /// ZipCode is a string, so leading zeros and separators stay as assigned.
        /// </summary>
        private string _ZipCode;
        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _Number;
        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _AdditionalInfo;
        public string AdditionalInfo
        {
            get { return _AdditionalInfo; }
            set { _AdditionalInfo = value; }
        }

        private string _Address2;
        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _State;
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        private string _Country;
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        private string _AddressReference;
        public string AddressReference
        {
            get { return _AddressReference; }
            set { _AddressReference = value; }
        }

        /// <summary>
        /// SelectedSla is a string here but object-typed on ItemQueryEcommerce.
        /// </summary>
        private string _SelectedSla;
        public string SelectedSla
        {
            get { return _SelectedSla; }
            set { _SelectedSla = value; }
        }

        /// <summary>
        /// OriginalPrice and DeliveryPrice are decimal?, so null means absent, and nothing here
        /// relates either of them to ShippingValue.
        /// </summary>
        private decimal? _OriginalPrice;
        public decimal? OriginalPrice
        {
            get { return _OriginalPrice; }
            set { _OriginalPrice = value; }
        }

        private decimal? _DeliveryPrice;
        public decimal? DeliveryPrice
        {
            get { return _DeliveryPrice; }
            set { _DeliveryPrice = value; }
        }

        /// <summary>
        /// EstimatedDays and BusinessDays have the same names as the fields on Logistics, but
        /// nothing here copies or converts between the two.
        /// </summary>
        private int _EstimatedDays;
        public int EstimatedDays
        {
            get { return _EstimatedDays; }
            set { _EstimatedDays = value; }
        }

        private bool _BusinessDays;
        public bool BusinessDays
        {
            get { return _BusinessDays; }
            set { _BusinessDays = value; }
        }

        /// <summary>
        /// CurrentState is a bare int with no enum or range check, and it reads 0 when unset.
        /// </summary>
        private int _CurrentState;
        public int CurrentState
        {
            get { return _CurrentState; }
            set { _CurrentState = value; }
        }

        /// <summary>
        /// The flags from Pending to FromMarketplace are independent bools, and nothing stops
        /// Confirmed and Cancel, for example, from both being true.
        /// </summary>
        private bool _Pending;
        public bool Pending
        {
            get { return _Pending; }
            set { _Pending = value; }
        }

        private bool _Confirmed;
        public bool Confirmed
        {
            get { return _Confirmed; }
            set { _Confirmed = value; }
        }

        private bool _Cancel;
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        private bool _Imported;
        public bool Imported
        {
            get { return _Imported; }
            set { _Imported = value; }
        }

        private bool _FromMarketplace;
        public bool FromMarketplace
        {
            get { return _FromMarketplace; }
            set { _FromMarketplace = value; }
        }

        /// <summary>
        /// This property has the same name as its type. Inside this class C# still resolves
        /// DateTime.Now and similar static members to the type, so new code here can use them.
        /// </summary>
        private DateTime _DateTime;
        public DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; }
        }

        /// <summary>
        /// CreationDate is non-nullable and reads DateTime.MinValue when unset, while ChangedDate
        /// is DateTime? and reads null.
        /// </summary>
        private DateTime _CreationDate;
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        private DateTime? _ChangedDate;
        public DateTime? ChangedDate
        {
            get { return _ChangedDate; }
            set { _ChangedDate = value; }
        }

        /// <summary>
        /// SuggestedRequestStatus is the only typed member of the Suggested group, and the rest are
        /// object and start null.
        /// </summary>
        private int _SuggestedRequestStatus;
        public int SuggestedRequestStatus
        {
            get { return _SuggestedRequestStatus; }
            set { _SuggestedRequestStatus = value; }
        }

        /// <summary>
        /// Being object, these Suggested values accept any run-time type, so callers must test the
        /// type before casting.
        /// </summary>
        private object _SuggestedRequestType;
        public object SuggestedRequestType
        {
            get { return _SuggestedRequestType; }
            set { _SuggestedRequestType = value; }
        }

        private object _SuggestedSaleCategory;
        public object SuggestedSaleCategory
        {
            get { return _SuggestedSaleCategory; }
            set { _SuggestedSaleCategory = value; }
        }

        private object _SuggestedPriceTable;
        public object SuggestedPriceTable
        {
            get { return _SuggestedPriceTable; }
            set { _SuggestedPriceTable = value; }
        }


        private object _SuggestedSalesmanCode;
        public object SuggestedSalesmanCode
        {
            get { return _SuggestedSalesmanCode; }
            set { _SuggestedSalesmanCode = value; }
        }

        private object _SuggestedPaymentCondition;
        public object SuggestedPaymentCondition
        {
            get { return _SuggestedPaymentCondition; }
            set { _SuggestedPaymentCondition = value; }
        }

        private object _SuggestedMarketplacePaymentCondition;
        public object SuggestedMarketplacePaymentCondition
        {
            get { return _SuggestedMarketplacePaymentCondition; }
            set { _SuggestedMarketplacePaymentCondition = value; }
        }

        private object _SuggestedCustomerType;
        public object SuggestedCustomerType
        {
            get { return _SuggestedCustomerType; }
            set { _SuggestedCustomerType = value; }
        }

        private object _SuggestedGiftPaymentType;
        public object SuggestedGiftPaymentType
        {
            get { return _SuggestedGiftPaymentType; }
            set { _SuggestedGiftPaymentType = value; }
        }

        /// <summary>
        /// BrandCode and Remarks are object-typed as well, and nothing limits them to strings.
        /// </summary>
        private object _BrandCode;
        public object BrandCode
        {
            get { return _BrandCode; }
            set { _BrandCode = value; }
        }

        private object _Remarks;
        public object Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// Items starts null rather than empty, so check for null before looping. Each element is
        /// an ItemQueryEcommerce line.
        /// </summary>
        private List<ItemQueryEcommerce> _Items;
        public List<ItemQueryEcommerce> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        /// <summary>
        /// Payments is a single object rather than a list, so any collection it holds must be cast
        /// before use.
        /// </summary>
        private object _Payments;
        public object Payments
        {
            get { return _Payments; }
            set { _Payments = value; }
        }

        /// <summary>
        /// Result starts false, so an instance that nothing filled in reads as a failure until
        /// something sets it.
        /// </summary>
        private bool _Result;
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

    }
}
