using Beltaro.Zenratix.WebAPI;
using System;
using Zenratix.WebAPI.Utils;

namespace Example
{
    // Asks for a token as the point-of-sale program does.
    // Usage: Example.exe <base address> <user> <password>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = Resources.RemoveSSL(args[0]);
            TokenResponse token = new TokenRequest(args[1], args[2], "password", address, 30).RequestToken().Result;
            Console.WriteLine(token.AsJson());
            return token.Result ? 0 : 1;
        }
    }
}
