/*
 * Forwards each property, Equals, ToString and the Asn1Node constructor to a matching native
 * method in Security.dll through il2cpp_runtime_invoke. The static constructor resolves the class
 * pointer and one method pointer per member into static fields; C# runs it before any member is
 * used, so every forwarded call finds its pointer set. Each call passes this object's native
 * pointer plus any arguments in a stack array, turns a native exception into a managed one, then
 * converts the result: strings through the runtime's string helpers, the Equals result by
 * unboxing. New native objects come from an Asn1Node; existing ones are wrapped by pointer.
 */
using System;
using LipingShare.LCLib.Asn1Processor;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib.Runtime;

namespace UnityEngine.Purchasing.Security
{
    public class DistinguishedName : Il2CppSystem.Object
    {
        public unsafe string Country
        {
            [CallerCount(14)]
            get
            {
                // This getter pattern is shared by every string property. The non-null pointer
                // conversion of this stops the call before any native work if the wrapper holds no
                // object. The method then runs with a null argument array because it takes no
                // parameters, and the native string pointer it returns is converted into a managed
                // string.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Country_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                // A native exception comes back through exc and is rethrown here as a managed
                // exception before the result is read.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(3)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // This setter pattern is shared by every string property. A one-slot argument
                // array lives on the stack only for the duration of the call, and value is
                // converted into a native string whose pointer fills the slot, since the native
                // method expects one pointer per parameter.
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Country_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        public unsafe string Organization
        {
            [CallerCount(12)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // Same steps as Country. Only the method pointer read from the static fields
                // differs, so pairing the wrong field here would silently call another native
                // accessor.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Organization_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Organization_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        public unsafe string OrganizationalUnit
        {
            [CallerCount(6)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // Reads through the get_OrganizationalUnit pointer. The getter and the setter each
                // carry their own pointer, so changing one does not affect the other.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OrganizationalUnit_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_OrganizationalUnit_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        public unsafe string Dnq
        {
            [CallerCount(4)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // Dnq is read and written through its own get_Dnq and set_Dnq pointers, which the
                // static constructor resolves like all the others.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Dnq_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Dnq_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        public unsafe string State
        {
            [CallerCount(19)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // The State getter converts its result the same way as the other getters.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_State_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(3)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_State_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        public unsafe string CommonName
        {
            [CallerCount(10)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // CommonName follows the same get and set pattern through its own pair of
                // pointers.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CommonName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return IL2CPP.Il2CppStringToManaged(ptr);
            }

            [CallerCount(0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_CommonName_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// SerialNumber has a setter only. No getter pointer is resolved in the static constructor,
        /// so managed code cannot read the value back through this class.
        /// </summary>
        public unsafe string SerialNumber
        {
            [CallerCount(0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// The this(...) call first allocates an instance of the native class with
        /// il2cpp_object_new, without running any constructor, and wraps it. Only then does the
        /// body invoke the native method on that instance. For example, new DistinguishedName(node)
        /// runs allocation, then wrapping, then the native method with node as its single argument.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 453149, RefRangeEnd = 453151, XrefRangeStart = 453105, XrefRangeEnd = 453149, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe DistinguishedName(Asn1Node n) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr))
        {
            IntPtr exc = default;
            var args = stackalloc IntPtr[1];
            // Unlike this, n goes through the plain pointer conversion. A null node is therefore
            // passed on as a zero pointer, and any check on it is left to the native method.
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(n);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_Asn1Node_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 453151, XrefRangeEnd = 453157, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe bool Equals(DistinguishedName n2)
        {
            // The comparison itself runs natively. This overload takes a DistinguishedName, so by
            // C# overload rules it does not take the place of Equals(object) for collections or
            // for calls typed as object.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(n2);
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Boolean_DistinguishedName_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native call returns its bool as a boxed object. The pointer is unboxed, and the
            // value it points to is read as a managed bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 453157, XrefRangeEnd = 453168, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe string ToString()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // The method is looked up through the object's own virtual table before invoking. If
            // the native object's runtime class overrides ToString, that override runs rather than
            // the method resolved in the static constructor.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToString_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(ptr);
        }

        static DistinguishedName()
        {
            // Finds the native class by assembly, namespace and name. The pointer goes into the
            // shared class-pointer store, which the Asn1Node constructor and Il2CppType also read.
            Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr = IL2CPP.GetIl2CppClass("Security.dll", "UnityEngine.Purchasing.Security", "DistinguishedName");
            // Runs the native class initializer before any method pointer is resolved or used, so
            // native static state is ready for the first forwarded call.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr);
            // Each method pointer is looked up by its metadata token within this class. The tokens
            // run consecutively in the same order as the fields, and a wrong pairing would route a
            // member to a different native method.
            NativeMethodInfoPtr_get_Country_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663297);
            NativeMethodInfoPtr_set_Country_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663298);
            NativeMethodInfoPtr_get_Organization_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663299);
            NativeMethodInfoPtr_set_Organization_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663300);
            NativeMethodInfoPtr_get_OrganizationalUnit_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663301);
            NativeMethodInfoPtr_set_OrganizationalUnit_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr_get_Dnq_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663303);
            NativeMethodInfoPtr_set_Dnq_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663304);
            NativeMethodInfoPtr_get_State_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663305);
            NativeMethodInfoPtr_set_State_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663306);
            NativeMethodInfoPtr_get_CommonName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663307);
            NativeMethodInfoPtr_set_CommonName_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663308);
            NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr_Method_Public_Void_Asn1Node_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663310);
            NativeMethodInfoPtr_Equals_Public_Boolean_DistinguishedName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663311);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr, 100663312);
        }

        /// <summary>
        /// Wraps an existing native object without calling any native constructor. The Asn1Node
        /// constructor reaches the base class through this after allocating.
        /// </summary>
        public DistinguishedName(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// These method pointers are written once in the static constructor and read by the
        /// matching accessor or method. Being static readonly, they are shared by every instance
        /// and cannot change after type initialization.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Country_Public_get_String_0;

	    private static readonly IntPtr NativeMethodInfoPtr_set_Country_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Organization_Public_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Organization_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_OrganizationalUnit_Public_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_OrganizationalUnit_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Dnq_Public_get_String_0;

	    private static readonly IntPtr NativeMethodInfoPtr_set_Dnq_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_State_Public_get_String_0;

	    private static readonly IntPtr NativeMethodInfoPtr_set_State_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CommonName_Public_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_CommonName_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Asn1Node_0;

        private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Boolean_DistinguishedName_0;

        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

        /// <summary>
        /// Declared new so it hides the base class's Il2CppType and reports this class's own native
        /// type, built from the stored class pointer.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DistinguishedName>.NativeClassPtr));
            }
        }
    }
}
