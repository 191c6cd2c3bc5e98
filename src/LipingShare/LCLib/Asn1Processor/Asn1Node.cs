using System;

namespace LipingShare.LCLib.Asn1Processor
{
    /// <summary>
    /// Wraps a native ASN.1 node, which a DistinguishedName is built from.
    /// </summary>
    public class Asn1Node : Il2CppSystem.Object
    {
        public Asn1Node(IntPtr pointer) : base(pointer)
        {
        }
    }
}
