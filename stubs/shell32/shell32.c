/*
 * Stand-in for the Windows shell (shell32.dll), built as libshell32.so next to the program on
 * non-Windows builds (see Dorvenix.BaoJiaTong/BaoJiaTong.csproj). Mono finds it for
 * [DllImport("shell32.dll")] in CodeHelper/Shell32.cs.
 *
 * SHGetFileInfo does the shell's part here: it hands back a blank 32x32 icon made through
 * libgdiplus (under Mono an HICON is a GpBitmap, so Icon.FromHandle takes it). DestroyIcon
 * (user32.c) frees the icon.
 */
#include <stdint.h>
#include <string.h>

#define SHGFI_ICON 0x100
#define PixelFormat32bppARGB 0x26200A

/* The few GDI+ flat API functions used, as libgdiplus exports them. */
typedef struct GpBitmap GpBitmap;
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, GpBitmap **bitmap);
typedef struct {
	uint32_t GdiplusVersion;
	void *DebugEventCallback;
	int SuppressBackgroundThread;
	int SuppressExternalCodecs;
} GdiplusStartupInput;
int GdiplusStartup(uintptr_t *token, const GdiplusStartupInput *input, void *output);
#define GdiplusNotInitialized 18

/* SHFILEINFO as the program marshals it (CharSet.Auto is UTF-8 text under Mono). */
typedef struct {
	void *hIcon;
	int iIcon;
	uint32_t dwAttributes;
	char szDisplayName[260];
	char szTypeName[80];
} SHFILEINFO;

void *SHGetFileInfo(const char *pszPath, uint32_t dwFileAttributes, SHFILEINFO *psfi, uint32_t cbFileInfo, uint32_t uFlags)
{
	if (psfi == NULL || cbFileInfo < sizeof(SHFILEINFO))
		return NULL;
	memset(psfi, 0, sizeof(SHFILEINFO));
	if (uFlags & SHGFI_ICON) {
		GpBitmap *bitmap = NULL;
		int status = GdipCreateBitmapFromScan0(32, 32, 0, PixelFormat32bppARGB, NULL, &bitmap);
		if (status == GdiplusNotInitialized) {
			/* Nothing of System.Drawing ran yet in this process: start GDI+ as it would. */
			GdiplusStartupInput input = { 1, NULL, 0, 0 };
			uintptr_t token;
			GdiplusStartup(&token, &input, NULL);
			status = GdipCreateBitmapFromScan0(32, 32, 0, PixelFormat32bppARGB, NULL, &bitmap);
		}
		if (status != 0)
			return NULL;
		psfi->hIcon = bitmap;
	}
	return (void *)1;
}
