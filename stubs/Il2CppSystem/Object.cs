// Stand-in for the game's Il2CppSystem proxies of mscorlib: Object, and Type as far as a caller reads it.
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public string FullName => Il2CppRuntime.TypeFullName(Pointer);

        public static Type internal_from_handle(IntPtr handle) => new Type(handle);
    }
}
