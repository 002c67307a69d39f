/*
 * Holds the static counters, flags and progress values that the module's native start-up and
 * shut-down path reads and writes, the extern entry points it calls, and two exception types that
 * carry a message and an inner exception. Every field is static, so one copy is shared by all code
 * in the same application domain, and each field stays at zero, false or null until that path
 * assigns it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

// Declarations that the start-up code in Module1.AccountReturnsAndSupport.cs (the C++ module's
// load and unload path) reads. Nothing in this library runs that code, so they are declarations
// only.
internal partial class Module1
{
    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// The enum declares no members, so this field starts at 0, and any other state has to be cast
    /// to the enum from an integer.
    /// </summary>
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    internal static bool initialized;

    internal static bool at;

    internal static bool nativeStartedInThisDomain;

    internal static bool appDomainFlag;

    internal static bool ba;

    internal static int uninitializeState;

    internal static int appDomainCount;

    internal static int processState;

    /// <summary>
    /// Progress is also an empty enum, so these four fields all start at 0, and any later stage is
    /// an integer cast to Progress.
    /// </summary>
    internal static CrtImplementationDetails.Progress perAppDomainProgress;

    internal static CrtImplementationDetails.Progress vtablesProgress;

    internal static CrtImplementationDetails.Progress perProcessProgress;

    internal static CrtImplementationDetails.Progress nativeProgress;

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool hp();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool hq();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ht();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void il();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iu(n* p0, string p1);

    /// <summary>
    /// These two externs, like the others here, have no body. MethodImplOptions.Unmanaged marks
    /// their implementation as native code, and SuppressUnmanagedCodeSecurity skips the security
    /// stack walk on each call on runtimes that perform one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();
}

internal enum __scrt_native_startup_state
{
}

internal struct n
{
}

internal struct _GUID
{
}

internal struct _EXCEPTION_POINTERS
{
}

namespace CrtImplementationDetails
{
    internal enum Progress
    {
    }

    internal struct LanguageSupport
    {
    }

    /// <summary>
    /// Both base Exception constructors are exposed, so the exception can be thrown with only a
    /// message or with the causing exception as InnerException.
    /// </summary>
    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message) : base(message)
        {
        }

        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// nestedException is accepted but never stored. Only message and innerException reach the
        /// base, so a catcher sees just those two.
        /// </summary>
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
        }
    }

    internal class ModuleUninitializer
    {
        /// <summary>
        /// This is a reference field, so it is null until something assigns it. AddHandler is an
        /// instance method and needs this object to be set.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer;

        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void AddHandler(EventHandler handler);
    }
}
