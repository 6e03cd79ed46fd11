/*
 * Maps the JSON token body onto properties through JsonProperty names. The same JSON is read back
 * from the registry cache, where UserName and ExpiresDateTime decide whether the cached token is
 * reused.
 */
using Newtonsoft.Json;
using System;

namespace Beltaro.Zenratix.WebAPI
{
    public class TokenResponse
    {

        private string _accessToken;
        /// <summary>
        /// The C# name is Accesstoken with a lower-case t, while the JSON key stays access_token.
        /// </summary>
        [JsonProperty("access_token")]
        public string Accesstoken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        private string _tokenType;
        [JsonProperty("token_type")]
        public string TokenType
        {
            get { return _tokenType; }
            set { _tokenType = value; }
        }


        /// <summary>
        /// ExpiresIn and the string DotExpires are not used for the reuse decision, because only
        /// ExpiresDateTime is compared with the clock.
        /// </summary>
        private int _expiresIn;
        [JsonProperty("expires_in")]
        public int ExpiresIn
        {
            get { return _expiresIn; }
            set { _expiresIn = value; }
        }

        private string _userName;
        [JsonProperty("userName")]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// DotIssued and DotExpires are typed as strings, separate from the DateTime? pair below.
        /// </summary>
        private string _dotIssued;
        [JsonProperty(".issued")]
        public string DotIssued
        {
            get { return _dotIssued; }
            set { _dotIssued = value; }
        }

        private string _dotExpires;
        [JsonProperty(".expires")]
        public string DotExpires
        {
            get { return _dotExpires; }
            set { _dotExpires = value; }
        }

        private int _uId;
        [JsonProperty("UId")]
        public int UId
        {
            get { return _uId; }
            set { _uId = value; }
        }

        private string _tenantId;
        [JsonProperty("TenantId")]
        public string TenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }

        private string _userEmail;
        [JsonProperty("UserEmail")]
        public string UserEmail
        {
            get { return _userEmail; }
            set { _userEmail = value; }
        }

        /// <summary>
        /// IssuedDateTime and ExpiresDateTime are nullable, so a body without them leaves them
        /// null.
        /// </summary>
        private DateTime? _issuedDateTime;
        [JsonProperty("IssuedDateTime")]
        public DateTime? IssuedDateTime
        {
            get { return _issuedDateTime; }
            set { _issuedDateTime = value; }
        }

        private DateTime? _expiresDateTime;
        [JsonProperty("ExpiresDateTime")]
        public DateTime? ExpiresDateTime
        {
            get { return _expiresDateTime; }
            set { _expiresDateTime = value; }
        }

        /// <summary>
        /// Result and Message have no JsonProperty, so they bind by name only if the JSON has such
        /// keys. RequestToken sets Result itself on every path.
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
}
