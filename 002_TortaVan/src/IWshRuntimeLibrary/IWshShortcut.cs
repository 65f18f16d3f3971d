/*
 * Exposes the Windows Script Host shortcut COM interface: TargetPath can be read or set, Save
 * writes the shortcut, and FullName, dispatch id 0, is the default member.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{

    [TypeIdentifier]
    [DefaultMember("FullName")]
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [ComImport]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }

        /// <summary>
        /// Reserves nine vtable slots so that TargetPath lands at its real position in the COM
        /// layout; removing it would misalign every later call.
        /// </summary>
        void _VtblGap1_9();
        [DispId(1005)]
        string TargetPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1005)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        void _VtblGap2_5();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        void Save();
    }
}
