/*
 * Stand-in for GZ_Toolbox.dll, the native green-screen compositing engine that
 * src/GZ_Toolbox.cs calls through DllImport. The engine is a renderer this project does not
 * have: this file draws and composites nothing. It exports the five entry points the wrapper
 * declares and reports what each one received, so that a caller sees its settings arrive.
 * Built with: gcc -shared -fPIC -o GZ_Toolbox.dll GZ_Toolbox.c
 */
#include <stdint.h>
#include <stdio.h>

/* GZData1 as the wrapper marshals it: LPStr, LPStr, LPWStr (16-bit units), then a C# bool is a 4-byte int. */
typedef struct {
    const char *fg_url;
    const char *bg_url;
    const uint16_t *overlay_url;
    uint32_t win_h;
    uint32_t argb;
    int32_t presetWidth;
    int32_t presetHeight;
    int32_t debugMessages;
    int32_t debugLoopingMessages;
    int32_t demoVersion;
    int32_t fgIsMpeg;
    int32_t bgIsMpeg;
    int32_t QAD;
    uint32_t fg_fpsN;
    uint32_t fg_fpsD;
} GZData1;

/* GZData2 as Marshal.StructureToPtr lays it out. */
typedef struct {
    int32_t computeBaseGreen;
    uint32_t codec;
    uint32_t codecQuality;
    int32_t haltNow;
    int32_t adjustBaseGreen, removeGreenAreas, restoredDarkAreas, expandFringeAreas, transparencyAdjustment;
    int32_t soildColor, fgBrightness, fgContrast, fgColorBalance;
    int32_t bgBrightness, bgContrast, bgColorBalance;
    int32_t bUseBlueLogic, bShowSelectedAreas, bAdvancedBlending, bOrgImage;
    uint32_t garbageMatteTop, garbageMatteBottom, garbageMatteLeft, garbageMatteRight;
    int32_t fgZoom, fgSlideLR, fgSlideUD, bgZoom, bgSlideLR, bgSlideUD;
} GZData2;

/* The strings this library returns stay its own. */
static char result[8192];

void Test(void)
{
    printf("GZ_Toolbox stand-in: Test\n");
    fflush(stdout);
}

void Test2(const char *text)
{
    printf("%s\n", text);
    fflush(stdout);
}

const char *StringReturnTest(void)
{
    return "GZ_Toolbox stand-in: no compositing engine";
}

void *getFirstFrame(const char *url, int panelWidth, int panelHeight, void *aPtr,
                    int zoom, int slideLR, int slideUD, int debugOn)
{
    if (debugOn) {
        printf("getFirstFrame url=%s panelWidth=%d panelHeight=%d aPtr=%p zoom=%d slideLR=%d slideUD=%d\n",
               url, panelWidth, panelHeight, aPtr, zoom, slideLR, slideUD);
        fflush(stdout);
    }
    return aPtr;
}

/* Writes a wide (UTF-16, basic plane) string as UTF-8. */
static size_t wide_to_utf8(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 4 < size; in++) {
        unsigned c = *in;
        if (c < 0x80) {
            out[n++] = (char)c;
        } else if (c < 0x800) {
            out[n++] = (char)(0xC0 | c >> 6);
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[n++] = (char)(0xE0 | c >> 12);
            out[n++] = (char)(0x80 | (c >> 6 & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[n] = '\0';
    return n;
}

const char *ZipEmDanno(const GZData1 *mongo, const GZData2 *aPtr)
{
    char overlay[2048];
    wide_to_utf8(mongo->overlay_url, overlay, sizeof overlay);
    int n = snprintf(result, sizeof result,
        "fg_url=%s bg_url=%s overlay_url=%s win_h=%u argb=%u presetWidth=%d presetHeight=%d"
        " debugMessages=%d debugLoopingMessages=%d demoVersion=%d fgIsMpeg=%d bgIsMpeg=%d QAD=%d"
        " fg_fpsN=%u fg_fpsD=%u",
        mongo->fg_url ? mongo->fg_url : "", mongo->bg_url ? mongo->bg_url : "", overlay,
        mongo->win_h, mongo->argb, mongo->presetWidth, mongo->presetHeight,
        mongo->debugMessages, mongo->debugLoopingMessages, mongo->demoVersion,
        mongo->fgIsMpeg, mongo->bgIsMpeg, mongo->QAD, mongo->fg_fpsN, mongo->fg_fpsD);
    if (aPtr && n >= 0 && (size_t)n < sizeof result) {
        snprintf(result + n, sizeof result - n,
            " computeBaseGreen=%d codec=%u codecQuality=%u haltNow=%d adjustBaseGreen=%d"
            " removeGreenAreas=%d restoredDarkAreas=%d expandFringeAreas=%d transparencyAdjustment=%d"
            " soildColor=%d fgBrightness=%d fgContrast=%d fgColorBalance=%d"
            " bgBrightness=%d bgContrast=%d bgColorBalance=%d"
            " bUseBlueLogic=%d bShowSelectedAreas=%d bAdvancedBlending=%d bOrgImage=%d"
            " garbageMatteTop=%u garbageMatteBottom=%u garbageMatteLeft=%u garbageMatteRight=%u"
            " fgZoom=%d fgSlideLR=%d fgSlideUD=%d bgZoom=%d bgSlideLR=%d bgSlideUD=%d",
            aPtr->computeBaseGreen, aPtr->codec, aPtr->codecQuality, aPtr->haltNow, aPtr->adjustBaseGreen,
            aPtr->removeGreenAreas, aPtr->restoredDarkAreas, aPtr->expandFringeAreas, aPtr->transparencyAdjustment,
            aPtr->soildColor, aPtr->fgBrightness, aPtr->fgContrast, aPtr->fgColorBalance,
            aPtr->bgBrightness, aPtr->bgContrast, aPtr->bgColorBalance,
            aPtr->bUseBlueLogic, aPtr->bShowSelectedAreas, aPtr->bAdvancedBlending, aPtr->bOrgImage,
            aPtr->garbageMatteTop, aPtr->garbageMatteBottom, aPtr->garbageMatteLeft, aPtr->garbageMatteRight,
            aPtr->fgZoom, aPtr->fgSlideLR, aPtr->fgSlideUD, aPtr->bgZoom, aPtr->bgSlideLR, aPtr->bgSlideUD);
    }
    return result;
}
