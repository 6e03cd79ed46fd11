/*
 * Gets an access token by posting form-encoded credentials to a /Token route. A copy cached in the
 * current user's registry is reused while it matches the user and has not expired. RequestToken
 * loads that cache first, deletes it when it cannot be used, then posts, and on success caches the
 * raw response body. HTTP failures, bad input and registry errors all come back as a TokenResponse
 * with Result false and a Message, never as an exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Beltaro.Zenratix.WebAPI
{
    public class TokenRequest : RequestBase
    {
        private string _userName;
        private string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        private string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _grantType;
        private string GrantType
        {
            get { return _grantType; }
            set { _grantType = value; }
        }
        private int _requestTimeoutInSeconds;
        private int RequestTimeoutInSeconds
        {
            get { return _requestTimeoutInSeconds; }
            set { _requestTimeoutInSeconds = value; }
        }

        /// <summary>
        /// baseAddress must be an absolute URI and requestTimeoutInSeconds must be positive. Bad
        /// values surface only when RequestToken runs, as a failed result.
        /// </summary>
        public TokenRequest(string userName, string password, string grantType, string baseAddress, int requestTimeoutInSeconds)
        {
            UserName = userName;
            Password = password;
            GrantType = grantType;
            BaseAddress = baseAddress;
            RequestTimeoutInSeconds = requestTimeoutInSeconds;
        }

        #region Requests

        /// <summary>
        /// Contains no await, so every .Result call blocks and the whole exchange finishes before
        /// the task is handed back.
        /// </summary>
        public async Task<TokenResponse> RequestToken()
        {
            string route = "/Token";
            TokenResponse result = new TokenResponse();
            string token = string.Empty;
            HttpResponseMessage response;
            ResponseError responseError;

            try
            {
                // The three keys become the form fields username, password and grant_type of the
                // POST body.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("username", UserName);
                dict.Add("password", Password);
                dict.Add("grant_type", GrantType);

                result = LoadToken();

                // The null test runs first so result.UserName is never read from null. The user
                // check is case-sensitive, so a cache saved for user1 is fetched again for User1.
                // Expiry uses the local clock with a strict <, so a token expiring exactly now is
                // still reused.
                if (result == null || result.UserName != this.UserName || result.ExpiresDateTime.Value < DateTime.Now)
                {
                    // The stale entry is removed before posting, so a failed request leaves no
                    // token cached.
                    DeleteToken();

                    using (var client = new HttpClient())
                    {
                        client.BaseAddress = new Uri(BaseAddress);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                        // The seconds become a TimeSpan, so 30 gives 00:00:30. A wait longer than
                        // that ends the request with an exception thrown from .Result.
                        client.Timeout = new TimeSpan(0, 0, this.RequestTimeoutInSeconds);
                        // The joined string is an absolute URI, so PostAsync uses it as given
                        // instead of resolving it against client.BaseAddress.
                        response = client.PostAsync(BaseAddress + route, new FormUrlEncodedContent(dict)).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            token = response.Content.ReadAsStringAsync().Result;
                            result = Newtonsoft.Json.JsonConvert.DeserializeObject<TokenResponse>(token);
                            result.Result = true;
                            // The raw body is cached rather than the result object, so the stored
                            // text holds only what the server sent, and Result is set again on
                            // reuse.
                            SaveToken(token);
                        }
                        else
                        {
                            result = new TokenResponse();
                            responseError = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseError>(response.Content.ReadAsStringAsync().Result);
                            result.Result = false;
                            // The two fields are joined with one space, so error invalid_grant and
                            // description bad password give "invalid_grant bad password". A body
                            // that is not JSON throws here, inside the try.
                            result.Message = responseError.Error + " " + responseError.ErrorDescription;
                            return result;
                        }
                    }
                }
                else
                {
                    result.Result = true;
                }
                return result;
            }
            catch (Exception ex)
            {
                // A fresh object replaces any partly filled one, and the message puts
                // RequestToken() on one line and the exception text on the next.
                result = new TokenResponse();
                result.Result = false;
                result.Message = string.Format("Erro ao executar o método: {0}\r\nErro: {1}", "RequestToken()", ex.Message);
                return result;
            }
        }

        #endregion

        #region Token Metodo

        private TokenResponse LoadToken()
        {
            // Reads the value Token under the key Zenratix of the current user.
            string token = RegistryTools.CurrentUserReadValue("Zenratix", "Token");
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TokenResponse>(token);
        }

        /// <summary>
        /// Returns true or throws, so it never returns false.
        /// </summary>
        private bool SaveToken(string token)
        {
            try
            {
                RegistryTools.CurrentUserWriteValue("Zenratix", "Token", token);
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that carries only the original message, which the
                // catch in RequestToken then reports.
                throw new Exception(ex.Message);
            }
        }
        private void DeleteToken()
        {
            try
            {
                RegistryTools.CurrentUserDeleteValue("Zenratix", "Token");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }

}
