// Stand-in for Il2CppInterop and the game's IL2CPP runtime.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine { }
namespace Il2CppSystem.IO { }
namespace Il2CppSystem.Text.RegularExpressions { }
namespace Il2CppInterop.Runtime.Runtime { }

namespace Il2CppSystem.Collections.Generic { public class List<T> : System.Collections.Generic.List<T> { } }

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute(int count) : Attribute { public int Count = count; }

    public class CachedScanResultsAttribute : Attribute
    {
        public long RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd, MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime
{
    public class Il2CppException(string message) : Exception(message)
    {
        public static void RaiseExceptionIfNecessary(nint exception)
        {
            if (exception != 0) throw new Il2CppException(IL2CPP.PointerToValueGeneric<Exception>(exception, false, true).Message);
        }
    }

    public static class IL2CPP
    {
        /// <summary>
        /// Allocates a new GCHandle for the object, unlike Il2CppInterop, which returns the
        /// object's native pointer.
        /// </summary>
        public static nint Il2CppObjectBaseToPtr(object obj) => GCHandle.ToIntPtr(GCHandle.Alloc(obj));

        public static T PointerToValueGeneric<T>(nint pointer, bool isField, bool boxed) => (T)GCHandle.FromIntPtr(pointer).Target;

        public static nint GetIl2CppMethod(string name) => Il2CppObjectBaseToPtr(typeof(Game).GetMethod(name));

        public static unsafe nint il2cpp_runtime_invoke(nint method, IntPtr obj, void** param, out nint exc)
        {
            // Passes only the first argument, by reflection, to a static method of Game, where
            // Il2CppInterop runs the native IL2CPP call.
            try { exc = 0; return Il2CppObjectBaseToPtr(PointerToValueGeneric<MethodInfo>(method, false, true).Invoke(null, [PointerToValueGeneric<object>((nint)param[0], false, true)])); }
            catch (TargetInvocationException e) { exc = Il2CppObjectBaseToPtr(e.InnerException); return 0; }
        }
    }

    internal static class Game
    {
        // The game's native JSON.Extensions.Pop: removes and returns the last item.
        public static T Pop<T>(Il2CppSystem.Collections.Generic.List<T> list)
        {
            T item = list[^1];
            list.RemoveAt(list.Count - 1);
            return item;
        }
    }
}
