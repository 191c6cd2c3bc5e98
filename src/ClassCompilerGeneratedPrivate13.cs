/*
 * Wraps the native class named <Module> in Security.dll, which has an empty namespace; the static
 * constructor records its class pointer, and Il2CppType reads that pointer to build a runtime
 * type.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate13 : Il2CppObjectBase
{
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate13>.NativeClassPtr));
        }
    }

    static ClassCompilerGeneratedPrivate13()
    {
        Il2CppClassPointerStore<ClassCompilerGeneratedPrivate13>.NativeClassPtr = IL2CPP.GetIl2CppClass("Security.dll", "", "<Module>");
    }

    /// <summary>
    /// Wraps a native object that already exists, by its pointer, without allocating a new one.
    /// </summary>
    public ClassCompilerGeneratedPrivate13(IntPtr pointer) : base(pointer)
    {
    }
}
