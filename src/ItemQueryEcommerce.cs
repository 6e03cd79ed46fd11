/*
 * Describes one order line as a plain property bag, used as the element type of Items in both
 * QueryEcommerceResponse and SimulateResponse. Identifiers are strings, amounts are decimal and
 * several lookups are untyped object values, and nothing converts or checks any of them.
 */
using System;

namespace Beltaro.Zenratix.WebAPI
{
    public class ItemQueryEcommerce
    {
        private string _Id;
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _SkuId;
        public string SkuId
        {
            get { return _SkuId; }
            set { _SkuId = value; }
        }

        private string _Barcode;
        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }

        /// <summary>
        /// Index and Quantity are plain ints with no range checks, and an unset line reads 0 for
        /// both.
        /// </summary>
        private int _Index;
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Quantity;
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private string _Seller;
        public string Seller
        {
            get { return _Seller; }
            set { _Seller = value; }
        }

        /// <summary>
        /// Price is non-nullable, so a missing price cannot be told apart from 0, while Discount
        /// below is decimal? and keeps "not given" (null) apart from a zero discount.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private decimal? _Discount;
        public decimal? Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        private bool _IsGift;
        public bool IsGift
        {
            get { return _IsGift; }
            set { _IsGift = value; }
        }

        /// <summary>
        /// Nothing ties GiftMessage to IsGift, so a message can sit on a line whose IsGift is
        /// false.
        /// </summary>
        private string _GiftMessage;
        public string GiftMessage
        {
            get { return _GiftMessage; }
            set { _GiftMessage = value; }
        }

        /// <summary>
        /// ShippingPrice belongs to the line itself, separate from any shipping value held at order
        /// level.
        /// </summary>
        private decimal _ShippingPrice;
        public decimal ShippingPrice
        {
            get { return _ShippingPrice; }
            set { _ShippingPrice = value; }
        }

        private string _SalesmanCode;
        public string SalesmanCode
        {
            get { return _SalesmanCode; }
            set { _SalesmanCode = value; }
        }

        /// <summary>
        /// The store code is held per line, so lines of one order can carry different values.
        /// </summary>
        private string _InventoryStoreCode;
        public string InventoryStoreCode
        {
            get { return _InventoryStoreCode; }
            set { _InventoryStoreCode = value; }
        }

        /// <summary>
        /// These object-typed members take any value with no type enforced and start null, so
        /// callers must check the run-time type before use.
        /// </summary>
        private object _Variation1;
        public object Variation1
        {
            get { return _Variation1; }
            set { _Variation1 = value; }
        }

        private object _Variation2;
        public object Variation2
        {
            get { return _Variation2; }
            set { _Variation2 = value; }
        }

        private object _PriceListId;
        public object PriceListId
        {
            get { return _PriceListId; }
            set { _PriceListId = value; }
        }

        private object _SelectedSla;
        public object SelectedSla
        {
            get { return _SelectedSla; }
            set { _SelectedSla = value; }
        }

        private object _FreightName;
        public object FreightName
        {
            get { return _FreightName; }
            set { _FreightName = value; }
        }

        private object _CarrierName;
        public object CarrierName
        {
            get { return _CarrierName; }
            set { _CarrierName = value; }
        }

    }
}
