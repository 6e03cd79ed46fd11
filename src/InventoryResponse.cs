/*
 * Holds inventory data in two plain property bags. InventoryResponse carries a product group,
 * several flags, a list of EcommerceInventory rows and a Result and Message pair. Neither class
 * has logic, so each value stays as it was assigned. Unset bools read false, numbers read zero and
 * references read null.
 */
using System.Collections.Generic;

namespace Beltaro.Zenratix.WebAPI
{
    public class InventoryResponse
    {
        private string _productGroup;
        public string ProductGroup
        {
            get { return _productGroup; }
            set { _productGroup = value; }
        }

        private bool _hideInventory;
        public bool HideInventory
        {
            get { return _hideInventory; }
            set { _hideInventory = value; }
        }

        private bool _loadInventory;
        public bool LoadInventory
        {
            get { return _loadInventory; }
            set { _loadInventory = value; }
        }

        private bool _invoiceSale;
        public bool InvoiceSale
        {
            get { return _invoiceSale; }
            set { _invoiceSale = value; }
        }

        private bool _splitShipping;
        public bool SplitShipping
        {
            get { return _splitShipping; }
            set { _splitShipping = value; }
        }

        /// <summary>
        /// Starts null rather than empty, so code that loops over the rows must check for null
        /// first.
        /// </summary>
        private List<EcommerceInventory> _ecommerceInventoryList;
        public List<EcommerceInventory> EcommerceInventoryList
        {
            get { return _ecommerceInventoryList; }
            set { _ecommerceInventoryList = value; }
        }

        /// <summary>
        /// Typed as object, so it accepts any shape, and readers must cast or inspect it at run
        /// time.
        /// </summary>
        private object _productInventoryGrid;
        public object ProductInventoryGrid
        {
            get { return _productInventoryGrid; }
            set { _productInventoryGrid = value; }
        }

        /// <summary>
        /// Result starts false, so a response that nothing filled in reads as a failure until
        /// something sets it.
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

    /// <summary>
    /// One row of EcommerceInventoryList, made of an item id, a Sku, a stock count, a price and a
    /// Qtde, with no checks between them.
    /// </summary>
    public class EcommerceInventory
    {
        private int _itemId;
        public int ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private string _sku;
        public string Sku
        {
            get { return _sku; }
            set { _sku = value; }
        }

        private int _inventory;
        public int Inventory
        {
            get { return _inventory; }
            set { _inventory = value; }
        }

        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private int _qtde;
        public int Qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }
    }
}
