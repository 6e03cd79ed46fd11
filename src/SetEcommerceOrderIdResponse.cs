/*
 * Carries only a Result flag and a Message, and Result starts false, so an instance that nothing
 * filled in reads as a failure.
 */
namespace Beltaro.Zenratix.WebAPI
{
    public class SetEcommerceOrderIdResponse
    {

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
