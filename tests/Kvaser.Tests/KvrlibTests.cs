/*
 * Calls the Kvrlib wrappers, which return a Status and hand results back through out parameters,
 * and checks both. The constructor initializes the library for every test, since some tests unload
 * it. Discover follows the discovery sequence: open a handle, set the addresses, start, read
 * results until the status is no longer OK, then close. Config opens a handle for one channel and
 * mode that later calls take and ConfigClose releases.
 */
using System.Security.Cryptography;
using System.Text;
using Kvaser.KvrLib;
using Xunit;
using static Kvaser.KvrLib.Kvrlib;

/// <summary>
/// Kvrlib's public calls against the native kvrlib stand-in (two simulated remote devices: A on CAN channel 0
/// at 127.0.0.10 without a password, B on channel 1 at 127.0.0.11 with the password "secret").
/// </summary>
public class KvrlibTests
{
    public KvrlibTests() => InitializeLibrary();

    private static Address Addr(AddressType type, string text)
    {
        Assert.Equal(Status.OK, AddressFromString(type, out var address, text));
        return address;
    }

    private static string Text(Address address)
    {
        Assert.Equal(Status.OK, StringFromAddress(out var text, address));
        return text;
    }

    /// <summary>
    /// When addStored is true, devices saved earlier with DiscoveryStoreDevices join the results
    /// even if their address was not searched.
    /// </summary>
    private static List<DeviceInfo> Discover(bool addStored, params Address[] addresses)
    {
        Assert.Equal(Status.OK, DiscoveryOpen(out var dh));
        Assert.Equal(Status.OK, DiscoverySetAddresses(dh, addresses));
        Assert.Equal(Status.OK, DiscoveryStartEx(dh, 10, 100, addStored));
        var found = new List<DeviceInfo>();
        // Any status other than OK ends the loop, so a search that finds nothing yields an empty
        // list rather than a failure.
        while (DiscoveryGetResults(dh, out var info) == Status.OK)
            found.Add(info);
        Assert.Equal(Status.OK, DiscoveryClose(dh));
        return found;
    }

    /// <summary>
    /// The password defaults to empty, which is enough for channel 0.
    /// </summary>
    private static ConfigHnd Config(int channel, ConfigMode mode, string password = "")
    {
        Assert.Equal(Status.OK, ConfigOpen(channel, mode, password, out var ch));
        return ch;
    }

    [Fact]
    public void LibraryVersionErrorTextsAndUnload()
    {
        Assert.Equal(0x0801, GetVersion());
        Assert.Equal(Status.OK, GetErrorText(Status.PASSWORD, out var text));
        Assert.Equal("Wrong password", text);
        Assert.Equal(Status.OK, GetErrorText(Status.BUFFER_TOO_SMALL, out text));
        Assert.Equal("Buffer too small", text);
        // After UnloadLibrary calls report NOT_INITIALIZED until InitializeLibrary runs again,
        // which the next test's constructor does.
        UnloadLibrary();
        Assert.Equal(Status.NOT_INITIALIZED, DiscoveryOpen(out _));
    }

    [Fact]
    public void DiscoveryFindsTheDevicesAtTheSearchedAddresses()
    {
        Assert.Equal(Status.OK, DiscoveryGetDefaultAddresses(out var defaults, AddressTypeFlag.BROADCAST));
        Assert.Equal("255.255.255.255", Text(Assert.Single(defaults)));
        Assert.Equal(["Stand-in remote A", "Stand-in remote B"], Discover(false, defaults).Select(d => d.name));

        // Searching one device's address finds only that device, here B with serial 1002 and
        // PROTECTED accessibility; an address with no device gives an empty list.
        var b = Assert.Single(Discover(false, Addr(AddressType.IPV4, "127.0.0.11")));
        Assert.Equal((1002, "127.0.0.11", Availability.FOUND_BY_SCAN, Accessibility.PROTECTED), (b.ser_no, Text(b.device_address), b.availability, b.accessibility));
        Assert.Empty(Discover(false, Addr(AddressType.IPV4, "127.0.0.99")));
    }

    [Fact]
    public void StoredDevicesJoinTheResultsUntilClearedAtExit()
    {
        var b = Discover(false, Addr(AddressType.IPV4, "127.0.0.11")).Single();
        // Storing B makes its address the one STORED default, and a later discovery with addStored
        // lists B as STORED next to A found by scan, although only A's address was searched.
        Assert.Equal(Status.OK, DiscoveryStoreDevices([b]));
        Assert.Equal(Status.OK, DiscoveryGetDefaultAddresses(out var stored, AddressTypeFlag.STORED));
        Assert.Equal("127.0.0.11", Text(Assert.Single(stored)));

        var found = Discover(true, Addr(AddressType.IPV4, "127.0.0.10"));
        Assert.Equal([(1001, Availability.FOUND_BY_SCAN), (1002, Availability.STORED)], found.Select(d => (d.ser_no, d.availability)));

        // With clear-at-exit set, the stored devices are dropped when the library unloads, so
        // after reinitializing only A is found.
        Assert.Equal(Status.OK, DiscoveryClearDevicesAtExit(true));
        UnloadLibrary();
        InitializeLibrary();
        Assert.Single(Discover(true, Addr(AddressType.IPV4, "127.0.0.10")));
        // An array of 513 entries is refused with PARAMETER.
        Assert.Equal(Status.PARAMETER, DiscoveryStoreDevices(new DeviceInfo[513]));
        // Resets the clear-at-exit flag set above.
        DiscoveryClearDevicesAtExit(false);
    }

    [Fact]
    public void PasswordAndEncryptionKeyReachTheDevice()
    {
        var devices = Discover(false, Addr(AddressType.IPV4, "255.255.255.255"));
        // Results come back as A then B, as the discovery test asserts, so index 1 is B.
        var b = devices[1];
        // A wrong password leaves the service AVAILABLE but reports ERR_PWD; the right one gives
        // STARTED with START_OK and a status text naming the device.
        Assert.Equal(Status.OK, DiscoverySetPassword(b, "wrong"));
        Assert.Equal(Status.OK, DeviceGetServiceStatus(b, out var state, out var start));
        Assert.Equal((ServiceState.AVAILABLE, StartInfo.ERR_PWD), (state, start));
        Assert.Equal(Status.OK, DiscoverySetPassword(b, "secret"));
        Assert.Equal(Status.OK, DeviceGetServiceStatus(b, out state, out start));
        Assert.Equal((ServiceState.STARTED, StartInfo.START_OK), (state, start));
        Assert.Equal(Status.OK, DeviceGetServiceStatusText(b, out var text));
        Assert.Equal("Stand-in remote B: service started", text);

        // The key set on A's entry appears in the first three encryption_key bytes of A's next
        // discovery result.
        Assert.Equal(Status.OK, DiscoverySetEncryptionKey(devices[0], "k3y"));
        var a = Discover(false, Addr(AddressType.IPV4, "127.0.0.10")).Single();
        Assert.Equal("k3y"u8.ToArray(), a.encryption_key[..3]);
        // A serial number that no device has gives NO_DEVICE.
        Assert.Equal(Status.NO_DEVICE, DeviceGetServiceStatus(new DeviceInfo { ser_no = 5 }, out _, out _));
    }

    [Fact]
    public void ConfigurationIsKeptPerChannelAndProfile()
    {
        // Channel 1 checks its password, so "bad" gives PASSWORD; profile 4 is refused with
        // PARAMETER while 4 profiles are reported and profile 0 opens below.
        Assert.Equal(Status.PASSWORD, ConfigOpen(1, ConfigMode.RW, "bad", out _));
        Assert.Equal(Status.PARAMETER, ConfigOpenEx(1, ConfigMode.RW, "secret", out _, 4));
        Assert.Equal(Status.OK, ConfigNoProfilesGet(1, out var profiles));
        Assert.Equal(4, profiles);
        Assert.Equal(Status.OK, ConfigActiveProfileSet(1, 2));
        Assert.Equal(Status.OK, ConfigActiveProfileGet(1, out var active));
        Assert.Equal(2, active);

        // Right after an ERASE open ConfigGet reports BLANK. Invalid XML gives XML_VALIDATION, and
        // the earlier valid text is still what ConfigGet returns.
        var ch = Config(1, ConfigMode.ERASE, "secret");
        Assert.Equal(Status.BLANK, ConfigGet(ch, out _));
        Assert.Equal(Status.OK, ConfigSet(ch, "<config><net ssid=\"x\"/></config>"));
        Assert.Equal(Status.XML_VALIDATION, ConfigSet(ch, "<config>"));
        Assert.Equal(Status.OK, ConfigGet(ch, out var xml));
        Assert.Equal("<config><net ssid=\"x\"/></config>", xml);
        ConfigClose(ch);

        // R mode refuses ConfigSet with PERMISSION_DENIED, and ConfigGet on profile 0 does not
        // return OK here, while the written active profile 2 is reported below as active and not
        // empty.
        Assert.Equal(Status.OK, ConfigOpenEx(1, ConfigMode.R, "secret", out ch, 0));
        Assert.Equal(Status.PERMISSION_DENIED, ConfigSet(ch, "<a/>"));
        Assert.NotEqual(Status.OK, ConfigGet(ch, out _));
        ConfigClose(ch);

        Assert.Equal(Status.OK, ConfigInfoGet(1, 2, out var info));
        Assert.Contains("number=\"2\" active=\"yes\" empty=\"no\"", info);

        ch = Config(1, ConfigMode.RW, "secret");
        // A 5000-character body is stored but too long for ConfigGet, which returns
        // BUFFER_TOO_SMALL with an empty string; ConfigClear then makes the profile blank again.
        Assert.Equal(Status.OK, ConfigSet(ch, "<a>" + new string('x', 5000) + "</a>"));
        Assert.Equal(Status.BUFFER_TOO_SMALL, ConfigGet(ch, out xml));
        Assert.Equal("", xml);
        Assert.Equal(Status.OK, ConfigClear(ch));
        Assert.Equal(Status.BLANK, ConfigGet(ch, out _));
        ConfigClose(ch);
    }

    [Fact]
    public void VerifyXmlNamesTheFault()
    {
        // An XML declaration, single-quoted attributes, self-closing tags and comments pass with
        // an empty error text, while a mismatched end tag is reported with its line number.
        Assert.Equal(Status.OK, ConfigVerifyXml("<?xml version=\"1.0\"?>\n<a x='1'><b/><!-- c --></a>", out var error));
        Assert.Equal("", error);
        Assert.Equal(Status.XML_VALIDATION, ConfigVerifyXml("<a>\n<b></a>", out error));
        Assert.Equal("line 2: unexpected end tag </a>", error);
    }

    [Fact]
    public void NetworkStatusFollowsTheConnectionTest()
    {
        var ch = Config(0, ConfigMode.RW);
        Assert.Equal(Status.OK, NetworkGetConnectionStatus(ch, out var state, out _, out _, out _, out _, out _));
        Assert.Equal(NetworkState.NOT_CONNECTED, state);
        // A connection test started with 1 makes the state ONLINE. Each status read after that
        // adds one RSSI and one RTT sample, so two reads give histories of two, the RSSI one equal
        // to the two values read; 0 ends the test.
        Assert.Equal(Status.OK, NetworkConnectionTest(ch, 1));
        Assert.Equal(Status.OK, NetworkGetConnectionStatus(ch, out state, out _, out _, out _, out var rssi, out _));
        Assert.Equal(Status.OK, NetworkGetConnectionStatus(ch, out _, out _, out _, out _, out var rssi2, out _));
        Assert.Equal(NetworkState.ONLINE, state);
        Assert.Equal(Status.OK, NetworkGetRssiRtt(ch, out var rssiHistory, out var rttHistory));
        Assert.Equal([rssi, rssi2], rssiHistory);
        Assert.Equal(2, rttHistory.Length);
        Assert.Equal(Status.OK, NetworkConnectionTest(ch, 0));

        Assert.Equal(Status.OK, NetworkGetAddressInfo(ch, out var address, out _, out var netmask, out var gateway, out var dhcp));
        Assert.Equal(("127.0.0.10", "255.0.0.0", "127.0.0.1", true), (Text(address), Text(netmask), Text(gateway), dhcp));
        Assert.Equal(Status.OK, NetworkGetHostName(ch, out var host));
        // The host name equals what HostName computes for the same arguments with serial 1001.
        Assert.Equal(Status.OK, HostName(0x00073301, 0x30006713, 1001, out var expected));
        Assert.Equal(expected, host);
        ConfigClose(ch);
        // After ConfigClose the handle is no longer accepted and the call returns PARAMETER.
        Assert.Equal(Status.PARAMETER, NetworkGetHostName(ch, out _));
    }

    [Fact]
    public void WlanScanListsTheNetworksOfTheDomain()
    {
        var ch = Config(0, ConfigMode.RW);
        // Reads scan results until the status is no longer OK, requiring each MAC address to be of
        // type MAC.
        List<string> Scan(RegulatoryDomain domain)
        {
            Assert.Equal(Status.OK, WlanStartScan(ch, 1, Bss.ANY, domain));
            var ssids = new List<string>();
            while (WlanGetScanResults(ch, out _, out _, out var mac, out _, out var ssid, out _, out _, out _, out _) == Status.OK)
            {
                Assert.Equal(AddressType.MAC, mac.type);
                ssids.Add(ssid);
            }
            return ssids;
        }
        // The networks listed depend on the regulatory domain: standin-wpa appears under
        // EUROPE_ETSI but not under NORTH_AMERICA_FCC.
        Assert.Equal(["standin-wpa2", "standin-wpa", "standin-adhoc"], Scan(RegulatoryDomain.EUROPE_ETSI));
        Assert.Equal(["standin-wpa2", "standin-adhoc"], Scan(RegulatoryDomain.NORTH_AMERICA_FCC));

        // An infrastructure-only scan under WORLD returns standin-wpa2 first, and its capability
        // and cipher fields are rendered as WPA2.
        Assert.Equal(Status.OK, WlanStartScan(ch, 1, Bss.INFRASTRUCTURE, RegulatoryDomain.WORLD));
        Assert.Equal(Status.OK, WlanGetScanResults(ch, out _, out _, out _, out _, out _, out var capability, out var typeWpa, out var wpa, out var rsn));
        Assert.Equal(Status.OK, WlanGetSecurityText(out var security, capability, typeWpa, wpa, rsn));
        Assert.Equal("WPA2", security);
        // Capability 0x10 with empty WPA and RSN cipher elements is rendered as WEP.
        Assert.Equal(Status.OK, WlanGetSecurityText(out security, 0x10, 0, new CipherInfoElement(), new CipherInfoElement()));
        Assert.Equal("WEP", security);
        ConfigClose(ch);
    }

    [Fact]
    public void KeysAreDerivedFromThePassPhrase()
    {
        Assert.Equal(Status.OK, NetworkGenerateWpaKeys("correct horse", "standin-wpa2", out var wpa));
        // The expected WPA key is PBKDF2-SHA1 of the pass phrase, salted with the SSID, 4096
        // iterations and 32 bytes, written as 64 lowercase hex characters at the start of the
        // returned buffer.
        var psk = Rfc2898DeriveBytes.Pbkdf2("correct horse"u8, "standin-wpa2"u8, 4096, HashAlgorithmName.SHA1, 32);
        Assert.Equal(Convert.ToHexStringLower(psk), Encoding.ASCII.GetString(wpa, 0, 64));
        // A five-character pass phrase is refused with PARAMETER.
        Assert.Equal(Status.PARAMETER, NetworkGenerateWpaKeys("short", "ssid", out _));

        Assert.Equal(Status.OK, NetworkGenerateWepKeys("passphrase", out var k1, out var k2, out _, out _, out var k128));
        // The pass phrase is repeated to 64 bytes and hashed with MD5; the first 26 uppercase hex
        // characters must match the 128-bit key's text.
        var repeated = Enumerable.Range(0, 64).Select(i => (byte)"passphrase"[i % 10]).ToArray();
        Assert.Equal(Convert.ToHexString(MD5.HashData(repeated))[..26], Encoding.ASCII.GetString(k128, 0, 26));
        // The first two keys differ, and changing one character of the pass phrase changes the
        // first key.
        Assert.NotEqual(k1, k2);
        Assert.Equal(Status.OK, NetworkGenerateWepKeys("passphrasf", out var other, out _, out _, out _, out _));
        Assert.NotEqual(k1, other);
    }

    [Fact]
    public void AddressesRoundTripThroughText()
    {
        Assert.Equal("10.1.2.3", Text(Addr(AddressType.IPV4, "10.1.2.3")));
        Assert.Equal("10.1.2.3:8080", Text(Addr(AddressType.IPV4_PORT, "10.1.2.3:8080")));
        // MAC text is accepted with dashes and lowercase and comes back colon-separated in
        // uppercase. An octet above 255, a MAC that is too short, and formatting a default Address
        // all give PARAMETER.
        Assert.Equal("00:1A:2B:3C:4D:5E", Text(Addr(AddressType.MAC, "00-1a-2b-3c-4d-5e")));
        Assert.Equal(Status.PARAMETER, AddressFromString(AddressType.IPV4, out _, "10.1.2.300"));
        Assert.Equal(Status.PARAMETER, AddressFromString(AddressType.MAC, out _, "00:1a:2b"));
        Assert.Equal(Status.PARAMETER, StringFromAddress(out _, new Address()));
        Assert.Equal(Status.OK, HostName(0x00073301, 0x30008823, 1002, out var host));
        // The host name is kv-, five digits, then the serial zero-padded to six digits.
        Assert.Equal("kv-00882-001002", host);
    }

    [Fact]
    public void ServiceStartsAndStops()
    {
        // Stopping first sets the running flag to 0 whatever earlier tests left; after
        // ServiceStart, ServiceQuery reports 1.
        Assert.Equal(Status.OK, ServiceStop(out var running));
        Assert.Equal(0, running);
        Assert.Equal(Status.OK, ServiceQuery(out running));
        Assert.Equal(0, running);
        Assert.Equal(Status.OK, ServiceStart(out running));
        Assert.Equal(Status.OK, ServiceQuery(out running));
        Assert.Equal(1, running);
    }
}
