// Stand-in for UnhollowerBaseLib's IL2CPP class: the native calls hand on to the runtime stand-in
// (Runtime/Il2CppRuntime.cs) instead of the game's GameAssembly.
using System;
using UnhollowerBaseLib.Runtime;

namespace UnhollowerBaseLib
{
    /// <summary>
    /// Each native entry point calls Il2CppRuntime, which runs managed classes by reflection,
    /// instead of importing the function from GameAssembly as UnhollowerBaseLib does.
    /// </summary>
    public static unsafe class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            var pointer = Il2CppObjectBaseToPtr(obj);
            return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException();
        }

        public static IntPtr ManagedStringToIl2Cpp(string str) => Il2CppRuntime.Handle(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => (string)Il2CppRuntime.Target(il2CppString);

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) => Il2CppRuntime.ClassFromName(assemblyName, namespaceName, className);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => Il2CppRuntime.MethodFromToken(clazz, token);

        public static void il2cpp_runtime_class_init(IntPtr klass) => Il2CppRuntime.ClassInit(klass);

        public static IntPtr il2cpp_object_new(IntPtr klass) => Il2CppRuntime.ObjectNew(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => Il2CppRuntime.Invoke(method, obj, param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => Il2CppRuntime.VirtualMethod(obj, method);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => Il2CppRuntime.Unbox(obj);

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => Il2CppRuntime.ClassType(klass);
    }
}
