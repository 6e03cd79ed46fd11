namespace Beltaro.Zenratix.WebAPI
{
    /// <summary>
    /// Base of the Web API requests: the address that their routes are appended to.
    /// </summary>
    public class RequestBase
    {
        private string _baseAddress;
        public string BaseAddress
        {
            get { return _baseAddress; }
            set { _baseAddress = value; }
        }
    }
}
