/*
 * Guards every other type in the program: their static constructors call VerifyModuleLoaded, which
 * finds this assembly among the process's loaded modules and hands its path and base address to a
 * native helper. If the helper entry point cannot be found, an alternate entry point is tried, and
 * if that fails too, a message is shown and the application is told to exit. Static flags make the
 * check, the load report and the lock message each run at most once per app domain. Two text
 * helpers give an inverted-byte transform and a Base64 UTF-16 decoder.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NativeLibraryGuard
{
    internal class NativeGuard
    {
            #region Lock Modules

            [DllImport( "HomeServerConsoleTab.PhotoSyncTab_nat.dll" )]
            public static extern bool LoadNativeLibraryAlternate( string p0, int p1 );
            [DllImport( "HomeServerConsoleTab.PhotoSyncTab_nat.dll" )]
            public static extern bool LoadNativeLibrary( string p0, int p1 );
            [DllImport( "HomeServerConsoleTab.PhotoSyncTab_nat.dll" )]
            public static extern void ReportAssemblyLoaded( string p0 );
            /// <summary>
            /// Each flag is set before its action runs, so an action that fails or throws is never
            /// retried.
            /// </summary>
            static bool lockMessageShown = false;
        static bool assemblyReported = false;
        static bool moduleVerified = false;

        internal static void EnsureAssemblyReported( )
        {
            // Reports the assembly path to the native helper on the first call only.
            if( !assemblyReported )
            {
                assemblyReported = true;
                ReportAssemblyLoaded( typeof( NativeGuard ).Assembly.Location );
            }
        }

        #endregion

        #region Time Lock

        /// <summary>
        /// The body is empty, so dcd is ignored and calls have no effect.
        /// </summary>
        internal static void ApplyState(bool dcd)
        {
        }

        internal static void ShowLockMessage( )
        {
            if( !lockMessageShown )
            {
                lockMessageShown = true;
                // Any exception from showing the box is swallowed, so a failed message never
                // reaches the caller.
                try
                {
                    MessageBox.Show( "", "Lock System" );
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Maps each char to 255 minus its low byte; for example 'A' (65) becomes char 190.
        /// Applying it twice gives back the input for chars below 256, while higher chars lose
        /// their upper byte in the cast.
        /// </summary>
        internal static string InvertText(string xyz)
        {
            string ret = "";
            for( int i = 0; i < xyz.Length; i++ )
            {
                ret += (char)( 255 - (byte)xyz[ i ] );
            }
            return ret;
        }

        internal static string DecodeBase64Unicode(string xyz)
        {
            // Throws FormatException on input that is not valid Base64; the bytes are then read as
            // UTF-16 little-endian text.
            byte[] b_arr = Convert.FromBase64String( xyz );
            string ret = Encoding.Unicode.GetString( b_arr, 0, b_arr.Length );
            return ret;
        }


        #endregion

        #region Lock Check

        internal static void VerifyModuleLoaded( )
        {
            if( !moduleVerified )
            {
                moduleVerified = true;
                // The path is compared exactly, case included, with each module's file name; if
                // nothing matches, no native call is made.
                string target = typeof( NativeGuard ).Assembly.Location.ToString();
                int base_addr = 0;
                Process p = Process.GetCurrentProcess();
                for( int i = 0; i < p.Modules.Count; i++ )
                {
                    try
                    {
                        if( p.Modules[ i ].FileName.ToString() == target.ToString() )
                        {
                            // The base address is narrowed to int because the native entry points
                            // take an int.
                            base_addr = p.Modules[ i ].BaseAddress.ToInt32();
                            bool lastA;
                            try
                            {
                                lastA = NativeGuard.LoadNativeLibrary( target, base_addr );
                            }
                            catch( DllNotFoundException )
                            {
                                try
                                {
                                    // Reached only when the first entry point raises
                                    // DllNotFoundException.
                                    lastA = NativeGuard.LoadNativeLibraryAlternate( target, base_addr );
                                }
                                catch( DllNotFoundException )
                                {
                                    try
                                    {
                                        MessageBox.Show( "Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'HomeServerConsoleTab.PhotoSyncTab_nat.dll' not found!" );
                                        Application.Exit();
                                        Application.DoEvents();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // Stops at the first matching module whether or not loading succeeded.
                            break;
                        }
                    }
                    catch( DllNotFoundException )
                    {
                    }
                }
            }
        }

        #endregion
    }
}
