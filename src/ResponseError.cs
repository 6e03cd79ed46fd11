/*
 * Maps an error body with the JSON keys error and error_description onto two strings, which
 * RequestToken joins with a space to build its failure Message.
 */
using Newtonsoft.Json;

namespace Beltaro.Zenratix.WebAPI
{
    public class ResponseError
    {
        private string _error;
        [JsonProperty("error")]
        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }

        private string _errorDescription;
        [JsonProperty("error_description")]
        public string ErrorDescription
        {
            get { return _errorDescription; }
            set { _errorDescription = value; }
        }
    }
}
