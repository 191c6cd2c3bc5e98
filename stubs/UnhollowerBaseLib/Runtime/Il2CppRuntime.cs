// Stand-in for the game's native IL2CPP runtime, which is not rebuilt here. Its native classes are the
// plain managed classes of NativeSecurity.cs, read by reflection; classes, methods, objects, strings,
// boxed values and exceptions are handed out as GCHandle pointers, as native code hands out addresses.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnhollowerBaseLib.Runtime
{
    /// <summary>
    /// Answers IL2CPP calls for the managed classes listed in Classes, each reflected by
    /// NativeClass into its public instance methods ordered by metadata token, with one GCHandle
    /// pointer apiece. A token picks a method by its offset from FirstMethodToken. Invoke unwraps
    /// each argument handle and calls by reflection, and an exception the method throws goes into
    /// exc as a handle. A bool result comes back as a pinned one-element array so Unbox can give
    /// its address.
    /// </summary>
    public static class Il2CppRuntime
    {
        // The first method token of a class; its methods follow in declaration order.
        private const int FirstMethodToken = 0x06000001;

        private static readonly NativeClass[] Classes =
        {
            new NativeClass("Security.dll", "", "<Module>", typeof(NativeModule)),
            new NativeClass("Security.dll", "UnityEngine.Purchasing.Security", "DistinguishedName", typeof(NativeDistinguishedName)),
        };

        /// <summary>
        /// Plays the host's part: makes a native Asn1Node that holds the DER bytes of one node.
        /// </summary>
        public static IntPtr NewAsn1Node(byte[] der) => Handle(new NativeAsn1Node(der));

        internal static IntPtr Handle(object target) => target == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(target));

        internal static object Target(IntPtr pointer) => pointer == IntPtr.Zero ? null : GCHandle.FromIntPtr(pointer).Target;

        internal static IntPtr ClassFromName(string assembly, string ns, string name) =>
            Classes.FirstOrDefault(c => c.Assembly == assembly && c.Namespace == ns && c.Name == name)?.Pointer ?? IntPtr.Zero;

        internal static IntPtr MethodFromToken(IntPtr klass, int token)
        {
            var methods = ((NativeClass)Target(klass)).MethodPointers;
            var index = token - FirstMethodToken;
            return index >= 0 && index < methods.Length ? methods[index] : IntPtr.Zero;
        }

        internal static void ClassInit(IntPtr klass) => RuntimeHelpers.RunClassConstructor(((NativeClass)Target(klass)).Type.TypeHandle);

        internal static IntPtr ObjectNew(IntPtr klass) => Handle(RuntimeHelpers.GetUninitializedObject(((NativeClass)Target(klass)).Type));

        internal static unsafe IntPtr Invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            var target = (MethodBase)Target(method);
            var arguments = new object[target.GetParameters().Length];
            for (var i = 0; i < arguments.Length; i++)
                arguments[i] = Target(((IntPtr*)param)[i]);
            try
            {
                var result = target.Invoke(Target(obj), arguments);
                return result is bool value ? GCHandle.ToIntPtr(GCHandle.Alloc(new[] { value }, GCHandleType.Pinned)) : Handle(result);
            }
            catch (TargetInvocationException e)
            {
                exc = Handle(e.InnerException);
                return IntPtr.Zero;
            }
        }

        internal static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
        {
            var type = Target(obj).GetType();
            var own = Classes.First(c => c.Type == type);
            var name = ((MethodBase)Target(method)).Name;
            return own.MethodPointers[Array.FindIndex(own.Methods, m => m.Name == name)];
        }

        internal static IntPtr Unbox(IntPtr obj) => GCHandle.FromIntPtr(obj).AddrOfPinnedObject();

        internal static IntPtr ClassType(IntPtr klass) => ((NativeClass)Target(klass)).TypePointer;

        internal static string TypeFullName(IntPtr type)
        {
            var klass = Classes.First(c => c.TypePointer == type);
            return klass.Namespace == "" ? klass.Name : klass.Namespace + "." + klass.Name;
        }

        private sealed class NativeClass
        {
            internal readonly string Assembly, Namespace, Name;
            internal readonly Type Type;
            internal readonly MethodBase[] Methods;
            internal readonly IntPtr[] MethodPointers;
            internal readonly IntPtr Pointer, TypePointer;

            internal NativeClass(string assembly, string ns, string name, Type type)
            {
                Assembly = assembly;
                Namespace = ns;
                Name = name;
                Type = type;
                Methods = type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .OfType<MethodBase>().OrderBy(m => m.MetadataToken).ToArray();
                MethodPointers = Methods.Select(Handle).ToArray();
                Pointer = Handle(this);
                TypePointer = Handle(type);
            }
        }
    }
}
