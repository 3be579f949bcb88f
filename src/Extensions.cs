/*
 * Adds a Pop extension for IL2CPP generic lists that runs the matching native static method
 * through the IL2CPP runtime instead of managed code. Pop takes a per-type method pointer from a
 * nested generic holder, passes the list's native pointer as the only argument, and converts the
 * native result back to T.
 */
using System;
using Il2CppSystem.IO;
using UnityEngine;
using Il2CppSystem.Text.RegularExpressions;
using Il2CppInterop.Runtime;
using System.Reflection;
using Il2CppInterop.Runtime.Runtime;
using Path = System.IO.Path;

namespace JSON
{
    public static class Extensions
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(4)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 761432, RefRangeEnd = 761436, XrefRangeStart = 761432, XrefRangeEnd = 761432, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe T Pop<T>(this Il2CppSystem.Collections.Generic.List<T> list)
        {
            // A one-slot argument array holds the list pointer; the method is static, so the
            // instance passed to the invoke is IntPtr.Zero.
            nint* arguments = stackalloc nint[1];
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(list);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>.Pointer, IntPtr.Zero, (void**)arguments, out exception);
            // A native exception is rethrown as a managed one before the result pointer is read.
            Il2CppException.RaiseExceptionIfNecessary(exception);

            return IL2CPP.PointerToValueGeneric<T>(result, false, true);
        }

        private static readonly nint NativeMethodInfoPtr_Pop_Public_Static_T_List_1_T_0 = IL2CPP.GetIl2CppMethod("Pop");

        private sealed class MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>
        {
            /// <summary>
            /// This static field initializes once for each closed T, building that T's generic
            /// method instance and keeping its native pointer for later calls.
            /// </summary>
            internal static nint Pointer = IL2CPP.Il2CppObjectBaseToPtr(IL2CPP.PointerToValueGeneric<MethodInfo>(NativeMethodInfoPtr_Pop_Public_Static_T_List_1_T_0, false, true).MakeGenericMethod(typeof(T)));
        }
    }
}
