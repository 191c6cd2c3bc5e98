// Stand-in for the game's native Security.dll classes that the proxies in src/ call, run by
// Il2CppRuntime: each public instance method or constructor is one native method.
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace UnhollowerBaseLib.Runtime
{
    /// <summary>
    /// The module type, which declares no methods.
    /// </summary>
    internal static class NativeModule
    {
    }

    internal sealed class NativeAsn1Node
    {
        internal readonly byte[] Der;

        internal NativeAsn1Node(byte[] der)
        {
            Der = der;
        }
    }

    internal sealed class NativeDistinguishedName
    {
        private string serialNumber;

        public string Country { get; set; }

        public string Organization { get; set; }

        public string OrganizationalUnit { get; set; }

        public string Dnq { get; set; }

        public string State { get; set; }

        public string CommonName { get; set; }

        public string SerialNumber
        {
            set => serialNumber = value;
        }

        /// <summary>
        /// Reads the node's bytes as a DER X.500 Name and fills the parts by attribute type.
        /// </summary>
        public NativeDistinguishedName(NativeAsn1Node n)
        {
            foreach (var rdn in new X500DistinguishedName(n.Der).EnumerateRelativeDistinguishedNames())
            {
                var value = rdn.GetSingleElementValue();
                switch (rdn.GetSingleElementType().Value)
                {
                    case "2.5.4.6": Country = value; break;
                    case "2.5.4.10": Organization = value; break;
                    case "2.5.4.11": OrganizationalUnit = value; break;
                    case "2.5.4.46": Dnq = value; break;
                    case "2.5.4.8": State = value; break;
                    case "2.5.4.3": CommonName = value; break;
                    case "2.5.4.5": serialNumber = value; break;
                }
            }
        }

        public bool Equals(NativeDistinguishedName n2) =>
            n2 != null && Country == n2.Country && Organization == n2.Organization && OrganizationalUnit == n2.OrganizationalUnit
            && Dnq == n2.Dnq && State == n2.State && CommonName == n2.CommonName && serialNumber == n2.serialNumber;

        public override string ToString()
        {
            var parts = new[] { ("CN", CommonName), ("OU", OrganizationalUnit), ("O", Organization), ("S", State), ("C", Country), ("DNQ", Dnq), ("SERIALNUMBER", serialNumber) };
            return string.Join(", ", parts.Where(p => p.Item2 != null).Select(p => p.Item1 + "=" + p.Item2));
        }
    }
}
