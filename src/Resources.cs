/*
 * Turns an https address that contains "localhost" into http by removing the "s" before the first
 * colon, and returns any other address as it came in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Beltaro.Zenratix.WebAPI
{
	public class Resources
    {
        public static string RemoveSSL(string baseAddress)
        {
            var colon = baseAddress.IndexOf(":");
            if (baseAddress.Contains("localhost") && baseAddress.Substring(colon - 1, 1) == "s") baseAddress = baseAddress.Remove(colon - 1, 1);
            return baseAddress;
        }
    }
}
