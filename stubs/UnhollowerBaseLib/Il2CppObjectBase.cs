// Stand-in for UnhollowerBaseLib's wrapper base, class pointer store and exception.
using System;
using UnhollowerBaseLib.Runtime;

namespace UnhollowerBaseLib
{
    /// <summary>
    /// Only stores the pointer; UnhollowerBaseLib's wrapper also takes an IL2CPP GC handle on it.
    /// </summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Il2CppRuntime.Target(exception) is Exception native ? $"{native.GetType().FullName}: {native.Message}" : null)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}
