#region Usings
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
#endregion

namespace Beltaro.Zenratix.WebAPI
{
	/// <summary>
	/// Registry access.
	/// </summary>
	public static class RegistryTools
	{
		#region CurrentUser methods
		/// <summary>
		/// Write a value for a given key and property on user current folder registry.
		/// </summary>
		/// <param name="key">Registry key.</param>
		/// <param name="registry">Registry value.</param>
		/// <param name="value">Registry new value.</param>
		public static void CurrentUserWriteValue(string key, string registry, string value)
		{
			// Opened writable so SetValue can follow; a null result means the key does not exist
			// yet.
			RegistryKey current = Registry.CurrentUser.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key, RegistryKeyPermissionCheck.ReadWriteSubTree);

			if (current == null)
				current = Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key);

			// Both open and create returned null, so the value cannot be stored.
			if (current == null)
				throw new Exception("Não foi possível gravar no registro.");

			using (current)
			{
				current.SetValue(registry, value);
				current.Flush();
			}
		}

		/// <summary>
		/// Returns the value of a given key and property on user current folder registry.
		/// </summary>
		/// <param name="key">Registry key.</param>
		/// <param name="registry">Registry value.</param>
		/// <returns>name and its default value on registry.</returns>
		public static string CurrentUserReadValue(string key, string registry)
		{
			RegistryKey current = Registry.CurrentUser.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key);

			// A missing key reads as "", the same as a missing value.
			if (current == null)
				return "";

			// A missing value yields "", and ToString turns non-string values such as numbers into
			// text.
			using (current)
				return current.GetValue(registry, "").ToString();
		}

		/// <summary>
		/// Returns a list of properties of a registry key on user current folder.
		/// </summary>
		/// <param name="key">Registry key.</param>
		/// <returns>List of registry properties.</returns>
		public static List<string> CurrentUserEnumValues(string key)
		{
			RegistryKey current = Registry.CurrentUser.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key);
			// A missing key gives an empty list, never null.
			if (current == null)
				return new List<string>();
			using (current)
				return current.GetValueNames().ToList();
		}

		/// <summary>
		/// Deletes a key from user current folder registry.
		/// </summary>
		/// <param name="key">Registry key.</param>
		public static void CurrentUserDeleteKey(string key)
		{
			// Failures here, including a missing key, are ignored so the key removal below still
			// runs.
			try
			{
				using (RegistryKey current = Registry.CurrentUser.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key, RegistryKeyPermissionCheck.ReadWriteSubTree))
					foreach (string name in current.GetValueNames())
						current.DeleteValue(name);
			}
			catch { }

			// Passing false means a missing key raises no error; a key with subkeys still throws.
			Registry.CurrentUser.DeleteSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key, false);
			Registry.CurrentUser.Flush();
		}

		/// <summary>
		/// Deletes a value for a given key and property on user current folder registry.
		/// </summary>
		/// <param name="key">Registry key.</param>
		/// <param name="value">Registry value.</param>
		public static void CurrentUserDeleteValue(string key, string value)
		{
			RegistryKey current = Registry.CurrentUser.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key, RegistryKeyPermissionCheck.ReadWriteSubTree);

			if (current != null)
				using (current)
				{
					// False makes an absent value a no-op instead of an exception.
					current.DeleteValue(value, false);
					Registry.CurrentUser.Flush();
				}
		}
		#endregion

		#region LocalMachine methods
		/// <summary> 
		/// Returns the value of a given key and property on machine registry.
		/// </summary>
		/// <param name="key">Registry key.</param>
		/// <param name="registry">Registry value.</param>
		/// <returns>name and its default value on registry.</returns>
		public static string LocalMachineReadValue(string key, string registry)
		{
			RegistryKey current = Registry.LocalMachine.OpenSubKey(@"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key);

			if (current == null)
				return "";

			using (current)
				return current.GetValue(registry, "").ToString();
		}
		#endregion
	}
}
