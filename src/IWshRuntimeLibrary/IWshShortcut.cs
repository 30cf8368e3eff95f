/*
 * Declares the COM shortcut interface so the program can call a shortcut object directly. Each
 * property's getter and setter share one dispatch ID. Strings cross the COM boundary as BSTR.
 * WindowStyle is a plain integer. The object is meant to be filled through the setters before Save
 * is called.
 */
namespace IWshRuntimeLibrary
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime supplies the implementation from COM. TypeIdentifier marks the
    /// interface as an embedded interop type matched by its GUID, so changing the GUID breaks type
    /// equivalence.
    /// </summary>
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), TypeIdentifier, DefaultMember("FullName"), ComImport]
    public interface IWshShortcut
    {
        /// <summary>
        /// Getter and setter must carry the same DispId, or late-bound calls would reach different
        /// members for reading and writing.
        /// </summary>
        string Arguments
        {
            [DispId(0x3e8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3e8)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Description
        {
            [DispId(0x3e9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3e9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Hotkey
        {
            [DispId(0x3ea)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3ea)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string IconLocation
        {
            [DispId(0x3eb)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3eb)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The IDs must match the COM type's own numbering rather than a sequence, so 0x3ec is
        /// skipped between IconLocation and TargetPath.
        /// </summary>
        string TargetPath
        {
            [DispId(0x3ed)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3ed)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// With no MarshalAs attribute, this passes as a 32-bit integer instead of a BSTR.
        /// </summary>
        int WindowStyle
        {
            [DispId(0x3ee)]
            get;
            [DispId(0x3ee)]
            [param: In]
            set;
        }

        string WorkingDirectory
        {
            [DispId(0x3ef)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x3ef)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x7d1)]
        void Save();
    }
}
