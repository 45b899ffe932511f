using System;
using System.Runtime.InteropServices;

namespace Shell32
{
    /// <summary>
    /// SHGFI_* flags of SHGetFileInfo (Windows values).
    /// </summary>
    [Flags]
    public enum FileInfoFlags : uint
    {
        SHGFI_LARGEICON = 0x000000000,
        SHGFI_SMALLICON = 0x000000001,
        SHGFI_OPENICON = 0x000000002,
        SHGFI_USEFILEATTRIBUTES = 0x000000010,
        SHGFI_ICON = 0x000000100,
        SHGFI_DISPLAYNAME = 0x000000200,
        SHGFI_TYPENAME = 0x000000400,
        SHGFI_LINKOVERLAY = 0x000008000
    }

    /// <summary>
    /// FILE_ATTRIBUTE_* values handed to SHGetFileInfo with SHGFI_USEFILEATTRIBUTES.
    /// </summary>
    [Flags]
    public enum FileAttributeFlags : uint
    {
        FILE_ATTRIBUTE_DIRECTORY = 0x00000010,
        FILE_ATTRIBUTE_NORMAL = 0x00000080
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHFILEINFO
    {
        public const int NAMESIZE = 80;
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NAMESIZE)]
        public string szTypeName;
    }

    public class Shell32
    {
        /// <summary>
        /// Fills psfi with the icon and names the flags ask for. The icon in hIcon belongs to the
        /// caller, who frees it with DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
    }
}
