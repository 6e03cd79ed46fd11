/*
 * Holds a simulation outcome as a plain property bag. It has item lines as ItemQueryEcommerce,
 * delivery options as Logistics, untyped extra, item and error values, and a Result and Message
 * pair.
 */
using System.Collections.Generic;

namespace Beltaro.Zenratix.WebAPI
{
    public class SimulateResponse
    {
        private object _additionalInfo;
        public object AdditionalInfo
        {
            get { return _additionalInfo; }
            set { _additionalInfo = value; }
        }

        /// <summary>
        /// Items and LogisticsInfo start null, and nothing here matches a Logistics entry to an
        /// item line, so any pairing is left to the caller.
        /// </summary>
        private List<ItemQueryEcommerce> _items;
        public List<ItemQueryEcommerce> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        private object _conectaItems;
        public object ConectaItems
        {
            get { return _conectaItems; }
            set { _conectaItems = value; }
        }

        private List<Logistics> _logisticsInfo;
        public List<Logistics> LogisticsInfo
        {
            get { return _logisticsInfo; }
            set { _logisticsInfo = value; }
        }

        /// <summary>
        /// ErrorItems is a single object, so its shape must be checked at run time.
        /// </summary>
        private object _errorItems;
        public object ErrorItems
        {
            get { return _errorItems; }
            set { _errorItems = value; }
        }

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
