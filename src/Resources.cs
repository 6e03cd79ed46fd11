using System;
using System.Collections.Generic;
using System.Linq;
namespace Beltaro.Zenratix.WebAPI
{
	public class Resources
    {
        public static string RemoveSSL(string baseAddress)
        {
            var indexOf = baseAddress.IndexOf(":");
            if (baseAddress.Contains("localhost") && baseAddress.Substring(indexOf - 1, 1) == "s") baseAddress = baseAddress.Remove(indexOf - 1, 1);
            return baseAddress;
        }
    }
}
