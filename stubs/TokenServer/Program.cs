// Stand-in of the Zenratix Web API's token endpoint, for tests and the example: it is not the Web API.
// POST /Token with a user and password that it was started with answers a new bearer token; any
// other pair answers 400 invalid_grant. It writes the reply's keys itself, by name.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TokenServer
{
    public static class Program
    {
        // Usage: TokenServer.exe <prefix> <lifetime in seconds> <user>:<password> [<user>:<password> ...]
        public static void Main(string[] args)
        {
            var users = new Dictionary<string, string>();
            for (int i = 2; i < args.Length; i++)
            {
                int colon = args[i].IndexOf(':');
                users[args[i].Substring(0, colon)] = args[i].Substring(colon + 1);
            }
            Start(args[0], int.Parse(args[1]), users);
            Console.WriteLine("Serving {0}Token", args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving on the prefix (e.g. http://localhost:5080/) until the listener is stopped.
        /// </summary>
        public static HttpListener Start(string prefix, int lifetimeInSeconds, IDictionary<string, string> users)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context, lifetimeInSeconds, users);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, int lifetimeInSeconds, IDictionary<string, string> users)
        {
            JObject body = new JObject();
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/Token")
            {
                context.Response.StatusCode = 404;
            }
            else
            {
                var form = new Dictionary<string, string>();
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    foreach (string pair in reader.ReadToEnd().Split('&'))
                    {
                        string[] parts = pair.Split(new[] { '=' }, 2);
                        if (parts.Length == 2)
                            form[WebUtility.UrlDecode(parts[0])] = WebUtility.UrlDecode(parts[1]);
                    }

                string user, password, expected;
                form.TryGetValue("username", out user);
                form.TryGetValue("password", out password);
                if (user != null && users.TryGetValue(user, out expected) && expected == password)
                {
                    DateTime issued = DateTime.Now;
                    DateTime expires = issued.AddSeconds(lifetimeInSeconds);
                    body["access_token"] = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                    body["token_type"] = "bearer";
                    body["expires_in"] = lifetimeInSeconds;
                    body["userName"] = user;
                    body[".issued"] = issued.ToUniversalTime().ToString("r");
                    body[".expires"] = expires.ToUniversalTime().ToString("r");
                    body["IssuedDateTime"] = issued;
                    body["ExpiresDateTime"] = expires;
                }
                else
                {
                    context.Response.StatusCode = 400;
                    body["error"] = "invalid_grant";
                    body["error_description"] = "The user name or password is incorrect.";
                }
            }

            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(Newtonsoft.Json.Formatting.None));
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
