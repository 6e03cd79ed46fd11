/*
 * Holds the outcome of starting a credit transaction as a plain property bag. It has two string
 * identifiers, credit and debit points and values, a receipt text and a Result and Message pair.
 */
namespace Beltaro.Zenratix.WebAPI
{
    public class StartCreditTransactionResponse
    {
        /// <summary>
        /// TransactionId and TransactionNumber are independent strings, and nothing here requires
        /// either one to be set.
        /// </summary>
        private string _transactionId;
        public string TransactionId
        {
            get { return _transactionId; }
            set { _transactionId = value; }
        }

        private string _transactionNumber;
        public string TransactionNumber
        {
            get { return _transactionNumber; }
            set { _transactionNumber = value; }
        }

        /// <summary>
        /// Points and money values are separate decimals for credit and for debit, none is derived
        /// from another, and unset ones read 0.
        /// </summary>
        private decimal _creditPoints;
        public decimal CreditPoints
        {
            get { return _creditPoints; }
            set { _creditPoints = value; }
        }

        private decimal _creditValue;
        public decimal CreditValue
        {
            get { return _creditValue; }
            set { _creditValue = value; }
        }

        private decimal _debitPoints;
        public decimal DebitPoints
        {
            get { return _debitPoints; }
            set { _debitPoints = value; }
        }

        private decimal _debitValue;
        public decimal DebitValue
        {
            get { return _debitValue; }
            set { _debitValue = value; }
        }

        /// <summary>
        /// ReceiptText is plain text and reads null when unset.
        /// </summary>
        private string _receiptText;
        public string ReceiptText
        {
            get { return _receiptText; }
            set { _receiptText = value; }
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
