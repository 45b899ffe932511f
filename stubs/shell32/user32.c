/*
 * Stand-in for User32.dll's DestroyIcon, built as libUser32.so next to the program on
 * non-Windows builds (see Dorvenix.BaoJiaTong/BaoJiaTong.csproj). The icons come from
 * libshell32.so (shell32.c), where an HICON is a libgdiplus GpBitmap, so it is freed as one.
 */
int GdipDisposeImage(void *image);

int DestroyIcon(void *hIcon)
{
	return hIcon != 0 && GdipDisposeImage(hIcon) == 0;
}
