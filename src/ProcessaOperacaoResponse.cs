/*
 * Holds the outcome of an operation as a plain property bag. It has a Resultado and Mensagem pair,
 * an Nsu, credited and debited points and values, untyped receipt and campaign values, a
 * transaction id and a second Result and Message pair.
 */
namespace Beltaro.Zenratix.WebAPI
{
    public class ProcessaOperacaoResponse
    {
        /// <summary>
        /// Resultado and Result are independent fields, so setting one leaves the other unchanged,
        /// and readers must know which pair the producer filled.
        /// </summary>
        private bool _resultado;
        public bool Resultado
        {
            get { return _resultado; }
            set { _resultado = value; }
        }

        private string _mensagem;
        public string Mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        private string _nsu;
        public string Nsu
        {
            get { return _nsu; }
            set { _nsu = value; }
        }

        /// <summary>
        /// Points and values are separate decimals for credit and for debit, none is computed from
        /// another, and unset ones read 0.
        /// </summary>
        private decimal _pontosCreditados;
        public decimal PontosCreditados
        {
            get { return _pontosCreditados; }
            set { _pontosCreditados = value; }
        }

        private decimal _valorCreditado;
        public decimal ValorCreditado
        {
            get { return _valorCreditado; }
            set { _valorCreditado = value; }
        }

        private decimal _pontosDebitados;
        public decimal PontosDebitados
        {
            get { return _pontosDebitados; }
            set { _pontosDebitados = value; }
        }

        private decimal _valorDebitado;
        public decimal ValorDebitado
        {
            get { return _valorDebitado; }
            set { _valorDebitado = value; }
        }

        /// <summary>
        /// MensagemCampanha, Recibo and PreSaleId are object-typed and start null, so their shape
        /// depends on whatever assigns them.
        /// </summary>
        private object _mensagemCampanha;
        public object MensagemCampanha
        {
            get { return _mensagemCampanha; }
            set { _mensagemCampanha = value; }
        }

        private object _recibo;
        public object Recibo
        {
            get { return _recibo; }
            set { _recibo = value; }
        }      

        /// <summary>
        /// IdTransacao is a long while Nsu is kept as a string, so Nsu keeps exactly the characters
        /// it was given.
        /// </summary>
        private long _idTransacao;
        public long IdTransacao
        {
            get { return _idTransacao; }
            set { _idTransacao = value; }
        }

        private object _preSaleId;
        public object PreSaleId
        {
            get { return _preSaleId; }
            set { _preSaleId = value; }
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
