// Shows the proxies at work on one X.500 name; the stand-ins in stubs/ play the game.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using LipingShare.LCLib.Asn1Processor;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;
using UnityEngine.Purchasing.Security;

// Exactly one argument is expected, the name as text, for example "CN=Shop, O=Acme Ltd, C=US"; any
// other count prints the usage line and exits with code 2.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- \"CN=Shop, O=Acme Ltd, C=US\"");
    return 2;
}

try
{
    // The host's part: a native Asn1Node holding the name's DER bytes.
    var node = new Asn1Node(Il2CppRuntime.NewAsn1Node(new X500DistinguishedName(args[0]).RawData));
    // The proxy reads its parts from the node, so every property printed below comes from the DER
    // bytes made from args[0].
    var name = new DistinguishedName(node);
    Console.WriteLine($"Country: {name.Country}");
    Console.WriteLine($"Organization: {name.Organization}");
    Console.WriteLine($"OrganizationalUnit: {name.OrganizationalUnit}");
    Console.WriteLine($"Dnq: {name.Dnq}");
    Console.WriteLine($"State: {name.State}");
    Console.WriteLine($"CommonName: {name.CommonName}");
    Console.WriteLine("Text: " + name.ToString());
    // A second proxy over the same node gives Equals two separately built names to compare;
    // setting SerialNumber on one then shows whether that field takes part in equality.
    var second = new DistinguishedName(node);
    Console.WriteLine($"Equal to a second name from the same node: {name.Equals(second)}");
    second.SerialNumber = "1";
    Console.WriteLine($"Equal after setting its SerialNumber: {name.Equals(second)}");
#pragma warning disable CS0618 // Il2CppType is obsolete, but it is the proxies' own surface.
    Console.WriteLine($"Types: {DistinguishedName.Il2CppType.FullName}, {ClassCompilerGeneratedPrivate13.Il2CppType.FullName}");
    return 0;
}
catch (Exception e) when (e is CryptographicException || e is Il2CppException)
{
    Console.Error.WriteLine($"error: {e.Message}");
    return 1;
}
