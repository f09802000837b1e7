using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    /// <summary>
    /// Managed holders of native object handles. The wrappers pass ref obj.Handle, so the native
    /// code can update the caller's handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class FeldsparConfig
    {
        public IntPtr Handle;
    }
    public class FeldsparSetup
    {
        public IntPtr Handle;
    }
    public class FeldsparDriver
    {
        public IntPtr Handle;
    }
    public class FeldsparDriverHwAccess
    {
        public IntPtr Handle;
    }
    public class FeldsparFilterSpecs
    {
        public IntPtr Handle;
    }
    public class FeldsparSerialize
    {
        public IntPtr Handle;
    }
    public class FeldsparDeserialize
    {
        public IntPtr Handle;
    }

    /// <summary>
    /// Structs, so that an array of them crosses as an array of handles.
    /// </summary>
    public struct FeldsparFilterSpec
    {
        public IntPtr Handle;
        public enum eModulationMode
        {
        }
    }
    public struct UserFIRSpec
    {
        public IntPtr Handle;
    }
    public struct FIR
    {
        public IntPtr Handle;
    }

    public class FilterStage
    {
        public enum FilterSliceIndexType
        {
        }
    }
    public class SignalSpec
    {
        public enum InputSource
        {
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Adjustments
        {
            public IntPtr Handle;
        }
    }
}
