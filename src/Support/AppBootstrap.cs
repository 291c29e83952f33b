/*
 * Declares only a static constructor, which runs the native library check.
 */
using NativeLibraryGuard;

namespace Support
{
    internal class AppBootstrap
    {
        static AppBootstrap()
        {
            NativeGuard.VerifyModuleLoaded();
        }
    }
}
