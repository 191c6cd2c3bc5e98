/*
 * Each case encodes an X.500 string to DER, hands it to a native node, and builds the
 * DistinguishedName proxy on that node, whose calls reach the runtime's managed name class. Parts
 * are read back through getters, Equals and ToString, and native constructor failures must surface
 * as Il2CppException.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using LipingShare.LCLib.Asn1Processor;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;
using UnityEngine.Purchasing.Security;
using Xunit;

#pragma warning disable CS0618 // Il2CppType is obsolete, but it is the proxies' own surface.

public class DistinguishedNameTests
{
    private const string Full = "CN=Shop, OU=Billing, O=Acme, S=CA, C=US, OID.2.5.4.46=q1";

    // Plays the host's part: the native node holds the DER bytes of the name.
    private static DistinguishedName Name(string name) =>
        new DistinguishedName(new Asn1Node(Il2CppRuntime.NewAsn1Node(new X500DistinguishedName(name).RawData)));

    /// <summary>
    /// Fixed order of the six readable parts, which the expected arrays follow.
    /// </summary>
    private static string[] Parts(DistinguishedName n) =>
        new[] { n.Country, n.Organization, n.OrganizationalUnit, n.Dnq, n.State, n.CommonName };

    [Fact]
    public void BuildsFromNodeAndReadsParts()
    {
        // Full lists the parts in another order, so each value must land by its attribute type.
        Assert.Equal(new[] { "US", "Acme", "Billing", "q1", "CA", "Shop" }, Parts(Name(Full)));
    }

    [Fact]
    public void EachSetterChangesOnlyItsPart()
    {
        // SerialNumber comes last and has no getter, so at i = 6 the guard leaves the expected
        // array as before and only Equals shows the change.
        var setters = new Action<DistinguishedName, string>[]
        {
            (n, v) => n.Country = v, (n, v) => n.Organization = v, (n, v) => n.OrganizationalUnit = v,
            (n, v) => n.Dnq = v, (n, v) => n.State = v, (n, v) => n.CommonName = v, (n, v) => n.SerialNumber = v,
        };
        var before = Parts(Name(Full));
        for (var i = 0; i < setters.Length; i++)
        {
            var name = Name(Full);
            setters[i](name, "new");
            var expected = (string[])before.Clone();
            if (i < expected.Length)
                expected[i] = "new";
            Assert.Equal(expected, Parts(name));
            Assert.False(name.Equals(Name(Full)));
        }
    }

    [Fact]
    public void EqualsComparesAllParts()
    {
        Assert.True(Name(Full).Equals(Name(Full)));
        Assert.False(Name(Full).Equals(Name("CN=Other, OU=Billing, O=Acme, S=CA, C=US, OID.2.5.4.46=q1")));
        Assert.False(Name(Full).Equals(null));
    }

    [Fact]
    public void ToStringListsTheSetParts()
    {
        // Output order is CN, OU, O, S, C, DNQ, SERIALNUMBER whatever the input order, with unset
        // parts left out.
        Assert.Equal("CN=Shop, O=Acme, C=US, SERIALNUMBER=7", Name("C=US, O=Acme, SERIALNUMBER=7, CN=Shop").ToString());
        object asObject = Name("C=US, CN=Shop");
        Assert.Equal("Text: CN=Shop, C=US", $"Text: {asObject}");
    }

    [Fact]
    public void Il2CppTypeNamesTheNativeClass()
    {
        Assert.Equal("UnityEngine.Purchasing.Security.DistinguishedName", DistinguishedName.Il2CppType.FullName);
        // <Module> has an empty namespace, so its full name is the bare name.
        Assert.Equal("<Module>", ClassCompilerGeneratedPrivate13.Il2CppType.FullName);
    }

    [Fact]
    public void WrapsAnExistingNativeObject()
    {
        var existing = Name(Full);
        // Both wrappers share one native object, so a set through one shows through the other.
        var wrapper = new DistinguishedName(existing.Pointer);
        wrapper.CommonName = "Changed";
        Assert.Equal("Changed", existing.CommonName);
        Assert.True(wrapper.Equals(existing));
    }

    [Fact]
    public void NativeConstructorFailuresComeBackAsIl2CppException()
    {
        // A null node reaches the native constructor; the message starts with the native
        // exception's full type name.
        var e = Assert.Throws<Il2CppException>(() => new DistinguishedName((Asn1Node)null));
        Assert.StartsWith("System.NullReferenceException: ", e.Message);
        var notAName = new Asn1Node(Il2CppRuntime.NewAsn1Node(new byte[] { 0x02, 0x01, 0x05 }));
        Assert.Throws<Il2CppException>(() => new DistinguishedName(notAName));
    }

    [Fact]
    public void WrapperWithoutNativeObjectThrowsNullReference()
    {
        Assert.Throws<NullReferenceException>(() => new DistinguishedName(IntPtr.Zero).Country);
    }
}
