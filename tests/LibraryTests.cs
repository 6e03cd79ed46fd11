/*
 * Tests the shared helpers without a network: RegistryTools writing, reading, listing and deleting
 * current-user values and reading local-machine ones, Resources.RemoveSSL, the AsJson extension
 * and the deserialization of a SimulateResponse. Each registry test works under a key named from a
 * fresh GUID and removes it in a finally block, so a failed assertion leaves no key behind and two
 * runs never share one.
 */
using Beltaro.Zenratix.WebAPI;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Linq;
using Xunit;
using Zenratix.WebAPI.Utils;

// The token tests and the registry tests share the current user's registry.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void RegistryToolsWriteReadListAndDelete()
        {
            // The "N" format gives 32 hex digits with no hyphens, so the key name holds only
            // letters, digits and one hyphen.
            string key = "Tests-" + Guid.NewGuid().ToString("N");
            try
            {
                RegistryTools.CurrentUserWriteValue(key, "Caixa", "01");
                RegistryTools.CurrentUserWriteValue(key, "Loja", "20");
                Assert.Equal("01", RegistryTools.CurrentUserReadValue(key, "Caixa"));
                // The test does not rely on the order in which values are listed, so it sorts the
                // names before comparing.
                Assert.Equal(new[] { "Caixa", "Loja" }, RegistryTools.CurrentUserEnumValues(key).OrderBy(name => name));

                RegistryTools.CurrentUserDeleteValue(key, "Caixa");
                // A value that no longer exists is expected to read as an empty string, not null
                // or an exception.
                Assert.Equal("", RegistryTools.CurrentUserReadValue(key, "Caixa"));
                Assert.Equal(new[] { "Loja" }, RegistryTools.CurrentUserEnumValues(key));

                // After the whole key is gone, reading gives "" and listing gives an empty
                // sequence rather than throwing.
                RegistryTools.CurrentUserDeleteKey(key);
                Assert.Equal("", RegistryTools.CurrentUserReadValue(key, "Loja"));
                Assert.Empty(RegistryTools.CurrentUserEnumValues(key));
            }
            finally
            {
                // On the passing path the key was already deleted above, so this also expects
                // deleting a missing key not to throw.
                RegistryTools.CurrentUserDeleteKey(key);
            }
        }

        [Fact]
        public void RegistryToolsReadsTheMachine()
        {
            string key = "Tests-" + Guid.NewGuid().ToString("N");
            string path = @"Software\Beltaro Sistemas\Beltaro OmniPOS\" + key;
            // Writing under LocalMachine needs write access to that hive, so this test only passes
            // in an elevated process.
            using (RegistryKey machine = Registry.LocalMachine.CreateSubKey(path))
                machine.SetValue("Servidor", "loja-01");
            try
            {
                // LocalMachineReadValue is expected to look the key up under the fixed Software
                // path built above, not under the bare key name.
                Assert.Equal("loja-01", RegistryTools.LocalMachineReadValue(key, "Servidor"));
            }
            finally
            {
                // DeleteSubKeyTree removes the test key together with its value.
                Registry.LocalMachine.DeleteSubKeyTree(path);
            }
        }

        [Fact]
        public void RemoveSSLOnlyForLocalhost()
        {
            Assert.Equal("http://localhost:44300", Resources.RemoveSSL("https://localhost:44300"));
            Assert.Equal("https://api.example.com:443", Resources.RemoveSSL("https://api.example.com:443"));
            Assert.Equal("http://localhost:8080", Resources.RemoveSSL("http://localhost:8080"));
        }

        [Fact]
        public void AsJsonIsCompactAndKeepsClockTime()
        {
            var value = new { Name = "Caixa 1", When = new DateTime(2026, 12, 13, 10, 30, 0, DateTimeKind.Utc) };
            // The output has no whitespace, and the UTC time is written as 10:30:00 with no "Z" or
            // offset and no conversion to local time.
            Assert.Equal("{\"Name\":\"Caixa 1\",\"When\":\"2026-12-13T10:30:00\"}", value.AsJson());
        }

        [Fact]
        public void SimulateResponseReadsItemsAndLogistics()
        {
            string json = @"{
                ""Items"": [
                    { ""SkuId"": ""000123"", ""Quantity"": 2, ""Price"": 19.90 },
                    { ""SkuId"": ""A-77"", ""Quantity"": 1, ""Price"": 5.5 }
                ],
                ""LogisticsInfo"": [
                    { ""LogisticsName"": ""Normal"", ""Price"": 10.0, ""EstimatedDays"": 5, ""BusinessDays"": true },
                    { ""LogisticsName"": ""Expressa"", ""Price"": 25.0, ""EstimatedDays"": 1 }
                ],
                ""Result"": true
            }";
            SimulateResponse reply = JsonConvert.DeserializeObject<SimulateResponse>(json);

            Assert.Equal(2, reply.Items.Count);
            Assert.Equal("000123", reply.Items[0].SkuId);
            Assert.Equal(2, reply.Items[0].Quantity);
            // Decimal equality ignores scale, so 19.90m matches whatever scale the parser gives to
            // 19.90.
            Assert.Equal(19.90m, reply.Items[0].Price);
            Assert.Equal("A-77", reply.Items[1].SkuId);
            Assert.Equal(2, reply.LogisticsInfo.Count);
            Assert.Equal("Expressa", reply.LogisticsInfo[1].LogisticsName);
            Assert.Equal(25.0m, reply.LogisticsInfo[1].Price);
            // The second logistics entry omits BusinessDays, so only the first one is checked for
            // it.
            Assert.True(reply.LogisticsInfo[0].BusinessDays);
            Assert.True(reply.Result);
        }
    }
}
