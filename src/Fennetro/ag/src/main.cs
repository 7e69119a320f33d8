/*
 * Asks a native library for the keyboard type and prints it with the app's base folder. When the
 * type is 3, it deletes two lighting effect scripts from a fixed install path.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace checkkb
{
  class flash
  {

        /// <summary>
        /// Each binding uses Cdecl, so it must match the native exports' calling convention or the
        /// stack is corrupted.
        /// </summary>
        [DllImport("ODMLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ODM_getDevice();



        [DllImport("ODMLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern String ODM_getFWVersion();


        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool OEM_GetDevice();

        /// <summary>
        /// The native side writes into an array the caller allocates.
        /// </summary>
        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void getFirmwareVersion(byte[] fwver);

        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int getKeyboardType();
    }

  class Program
  {
    static void Main(string[] args)
    {

            Console.WriteLine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase);

            Console.WriteLine(flash.getKeyboardType());

            // The switch uses this second native call's result, not the value printed above.
            int keyboardType = flash.getKeyboardType();

            switch(keyboardType)
            {
                case 3:

                    // File.Delete does not throw when the file is absent, so reruns are fine.
                    File.Delete("C:\\Program Files (x86)\\LightingService\\script\\comet.eft");
                    File.Delete("C:\\Program Files (x86)\\LightingService\\script\\rainbow_comet.eft");

                    break;

                // Other keyboard types leave the scripts in place.
                default:
                    break;
            }

        }
    }
}
