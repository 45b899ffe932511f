/*
 * Wraps the shell's SHGetFileInfo call to fetch file icons, folder icons and file type names. Each
 * method builds a flag set from its arguments, has the shell fill an SHFILEINFO structure, and
 * then frees the icon handle through User32.DestroyIcon. The icon methods first copy that handle
 * into a managed Icon with Clone, so the returned Icon stays usable after the native handle is
 * destroyed.
 */
using System;
using System.Runtime.InteropServices;

using System.Drawing;
using System.Drawing.Imaging;
using Shell32;

namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class IconReader
    {
        public enum FolderType : int
        {
            Open = 0,
            Closed = 1
        }

        public enum IconSize : int
        {
            Large = 0,
            Small = 1
        }

        /// <summary>
        /// 得到文件的图标
        /// </summary>
        public static Icon GetFileIcon(String name, IconSize size, Boolean linkOverlay)
        {
            SHFILEINFO shfi = new SHFILEINFO();
            // SHGFI_USEFILEATTRIBUTES makes the shell use the attribute passed below instead of
            // reading the file, so name need not exist on disk.
            uint flags = (uint)(Shell32.FileInfoFlags.SHGFI_ICON | Shell32.FileInfoFlags.SHGFI_USEFILEATTRIBUTES);

            // The flag bits are distinct, so adding them with += gives the same value as OR-ing
            // them.
            if (true == linkOverlay) flags += (uint)Shell32.FileInfoFlags.SHGFI_LINKOVERLAY;

            /// Check the size specified for return. 
            if (IconSize.Small == size)
                flags += (uint)Shell32.FileInfoFlags.SHGFI_SMALLICON;
            else
                flags += (uint)Shell32.FileInfoFlags.SHGFI_LARGEICON;

            Shell32.Shell32.SHGetFileInfo(name, (uint)Shell32.FileAttributeFlags.FILE_ATTRIBUTE_NORMAL,
                ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            // Copy (clone) the returned icon to a new object, thus allowing us to clean-up properly
            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            User32.DestroyIcon(shfi.hIcon);     // Cleanup
            return icon;
        }

        /// <summary>
        /// 得到文件夹的图标
        /// </summary>
        public static Icon GetFolderIcon(IconSize size, FolderType folderType)
        {
            uint flags = (uint)(Shell32.FileInfoFlags.SHGFI_ICON | Shell32.FileInfoFlags.SHGFI_USEFILEATTRIBUTES);

            if (FolderType.Open == folderType)
                flags += (uint)Shell32.FileInfoFlags.SHGFI_OPENICON;

            if (IconSize.Small == size)
                flags += (uint)Shell32.FileInfoFlags.SHGFI_SMALLICON;
            else
                flags += (uint)Shell32.FileInfoFlags.SHGFI_LARGEICON;

            // Get the folder icon
            SHFILEINFO shfi = new SHFILEINFO();
            // A null path with the directory attribute and SHGFI_USEFILEATTRIBUTES asks for the
            // generic folder icon rather than the icon of a real folder.
            Shell32.Shell32.SHGetFileInfo(null, (uint)Shell32.FileAttributeFlags.FILE_ATTRIBUTE_DIRECTORY,
                 ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            Icon.FromHandle(shfi.hIcon);    // Load the icon from an HICON handle

            // Now clone the icon, so that it can be successfully stored in an ImageList
            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            User32.DestroyIcon(shfi.hIcon); // Cleanup
            return icon;
        }

        public static string GetTypeName(string sFileName)
        {
            uint flags = (uint)(Shell32.FileInfoFlags.SHGFI_ICON | Shell32.FileInfoFlags.SHGFI_DISPLAYNAME | Shell32.FileInfoFlags.SHGFI_TYPENAME);


            SHFILEINFO shfi = new SHFILEINFO();
            // Without SHGFI_USEFILEATTRIBUTES the shell looks at the actual path, and
            // SHGFI_TYPENAME fills szTypeName.
            Shell32.Shell32.SHGetFileInfo(sFileName, 0,
                 ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            // SHGFI_ICON makes the shell create an icon handle even though only the type name is
            // returned, so it is freed here.
            User32.DestroyIcon(shfi.hIcon);     // Cleanup
            return shfi.szTypeName;
        }
    }

    /// <summary>
    /// P/Invoke declaration used by IconReader to free the HICON handles the shell returns.
    /// </summary>
    public class User32
    {
        [DllImport("User32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);
    }
}
