using System;
using System.Text;

namespace GZ_UI
{
    public class GZ_Toolbox
    {
        /// <summary>
        /// Mutable mirror of GZData1 that the UI can fill in field by field before the values are
        /// copied into the struct for the native call.
        /// </summary>
        public class GZData1Class
        {

            public string fg_url;
            public string bg_url;
            public string overlay_url;
            public uint win_h;
            public uint argb;
            public int presetWidth;
            public int presetHeight;
            public bool debugMessages;
            public bool debugLoopingMessages;
            public bool demoVersion;
            public bool fgIsMpeg;
            public bool bgIsMpeg;
            public bool QAD;
            public uint fg_fpsN;
            public uint fg_fpsD;


            /// <summary>
            /// Every field is copied into one cached struct, and that struct is returned by value,
            /// so later edits to the returned copy do not reach this object.
            /// </summary>
            public GZData1 getStruct()
            {
                m_theStruct.fg_url = this.fg_url;
                m_theStruct.bg_url = this.bg_url;
                m_theStruct.overlay_url = this.overlay_url;
                m_theStruct.win_h = this.win_h;
                m_theStruct.argb = this.argb;
                m_theStruct.presetWidth = this.presetWidth;
                m_theStruct.presetHeight = this.presetHeight;
                m_theStruct.debugMessages = this.debugMessages;
                m_theStruct.debugLoopingMessages = this.debugLoopingMessages;
                m_theStruct.demoVersion = this.demoVersion;
                m_theStruct.fgIsMpeg = this.fgIsMpeg;
                m_theStruct.bgIsMpeg = this.bgIsMpeg;
                m_theStruct.QAD = this.QAD;
                m_theStruct.fg_fpsN = this.fg_fpsN;
                m_theStruct.fg_fpsD = this.fg_fpsD;
                return m_theStruct;
            }
            private GZData1 m_theStruct = new GZData1();
        }
        /// <summary>
        /// Field order and types here define the native memory layout, so adding, removing or
        /// reordering a field shifts every later field the native side reads.
        /// </summary>
        public struct GZData1  //Must match order of structure declaration in GZData1.h
        {

            /// <summary>
            /// The two clip paths go out as single-byte ANSI strings, but the overlay path goes out
            /// as a wide string; changing either marshalling changes what the native side receives.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string fg_url;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string bg_url;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
            public string overlay_url;

            public uint win_h;
            public uint argb;
            public int presetWidth;
            public int presetHeight;

            public bool debugMessages;
            public bool debugLoopingMessages;
            public bool demoVersion;
            public bool fgIsMpeg;
            public bool bgIsMpeg;
            public bool QAD;
            public uint fg_fpsN;
            public uint fg_fpsD;
        }

        /// <summary>
        /// This layout is read field by field by the native side, so it must stay in step with the
        /// native declaration in order and in size.
        /// </summary>
        public struct GZData2  //Must match order of structure declaration in GZData1.h
        {
            /// <summary>
            /// The comment lists 0 to 3, yet the default class sets this to 10, so the native side
            /// must accept values outside the listed range.
            /// </summary>
            public int 	computeBaseGreen;/** 0 = no compute basegreen, 1 = compute basegreen, 2 = manual basegreen, 3 = Auto Smooth Transition**/
            public uint 	codec;
            public uint 	codecQuality;
            public bool		haltNow;

            /// <summary>
            /// These settings are held as whole numbers on the managed side, for example 60 for a
            /// slider at 60 percent; the native side works in the 0 to 1 range.
            /// </summary>
            public int 	adjustBaseGreen; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	removeGreenAreas;/** 0-100 in UI, 0-1 in SDK now **/
            public int 	restoredDarkAreas; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	expandFringeAreas; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	transparencyAdjustment; /** 0-100 in UI, 0-1 in SDK now **/

            public int 	soildColor; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	fgBrightness; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	fgContrast; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	fgColorBalance; /** 0-360 in UI, 0-1 in SDK now **/

            public int 	bgBrightness; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	bgContrast; /** 0-100 in UI, 0-1 in SDK now **/
            public int 	bgColorBalance; /** 0-360 in UI, 0-1 in SDK now **/

            public bool 	bUseBlueLogic;
            public bool 	bShowSelectedAreas;
            public bool 	bAdvancedBlending;
            public bool 	bOrgImage;

            /// <summary>
            /// The four matte edges are percentages of the frame, so 10 on top and 10 on bottom
            /// keep the middle 80 percent of the height.
            /// </summary>
            public uint 	garbageMatteTop;/** 0-100 percentage of height **/
            public uint 	garbageMatteBottom;/** 0-100 percentage of height **/
            public uint 	garbageMatteLeft;/** 0-100 percentage of width **/
            public uint 	garbageMatteRight;/** 0-100 percentage of width **/
            public int		fgZoom;
            public int		fgSlideLR;
            public int		fgSlideUD;
            public int		bgZoom;
            public int		bgSlideLR;
            public int		bgSlideUD;

        }
        /// <summary>
        /// These are instance fields rather than constants, so each instance carries its own copy
        /// of the starting values for the GZData2 settings.
        /// </summary>
        public class GZData2_Defaults
        {
            public readonly int computeBaseGreen = 10;/** 0 = no compute basegreen, 1 = compute basegreen, 2 = manual basegreen, 3 = Auto Smooth Transition**/
            /// <summary>
            /// The codec and quality are stored as their raw unsigned codes, which is why each enum
            /// member is cast to uint.
            /// </summary>
            public readonly uint codec = (uint)QT.Codec.kH264CodecType;
            public readonly uint codecQuality = (uint)QT.CodecQuality.codecNormalQuality;

            public readonly int 	adjustBaseGreen = 100;	/** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	removeGreenAreas = 60;	/** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	restoredDarkAreas = 20; /** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	expandFringeAreas = 95;		/** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	transparencyAdjustment = 100;		/** 0-100 in UI, 0-1 in SDK now **/

            public readonly int 	soildColor = 100;			/** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	fgBrightness = 100;	      /** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	fgContrast = 100;		      /** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	fgColorBalance = 100;		/** 0-360 in UI, 0-1 in SDK now **/

            public readonly int 	bgBrightness = 100;	      /** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	bgContrast = 100;		      /** 0-100 in UI, 0-1 in SDK now **/
            public readonly int 	bgColorBalance = 100;		/** 0-360 in UI, 0-1 in SDK now **/

            public readonly bool 	bUseBlueLogic = false;
            public readonly bool 	bShowSelectedAreas = false;
            public readonly bool 	bAdvancedBlending = true;
            public readonly bool 	bOrgImage = false;

            public readonly uint 	garbageMatteTop = 0;/** 0-100 percentage of height **/
            public readonly uint 	garbageMatteBottom = 0;/** 0-100 percentage of height **/
            public readonly uint 	garbageMatteLeft = 0;/** 0-100 percentage of width **/
            public readonly uint 	garbageMatteRight = 0;/** 0-100 percentage of width **/
            public readonly int fgZoom = 100;
            public readonly int fgSlideLR = 0;
            public readonly int fgSlideUD = 0;
            public readonly int bgZoom = 100;
            public readonly int bgSlideLR = 0;
            public readonly int bgSlideUD = 0;
        }
        public struct MovieDispayInfo
        {
            public uint moviePixWidth;
            public uint moviePixHeight;
            public uint ratioN;
            public uint ratioD;
            public uint fpsN;
            public uint fpsD;
            public int errorCode;
        }
        /// <summary>
        /// With CharSet.Auto, strings without an explicit MarshalAs are sent as wide characters on
        /// current Windows, which is why the parameters below pin their encoding explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GZ_Toolbox.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public extern static void Test();

        [System.Runtime.InteropServices.DllImport("GZ_Toolbox.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private extern static void Test2(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            System.Text.StringBuilder text);


        /// <summary>
        /// The StringBuilder is marshalled as an ANSI buffer. The IntPtr result is handed straight
        /// back to the caller without being read here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GZ_Toolbox.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public extern static IntPtr getFirstFrame(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
                        System.Text.StringBuilder url, int panelWidth, int panelHeight, IntPtr aPtr, int zoom, int slideLR, int slideUD, bool debugOn);

        /// <summary>
        /// The struct is passed by reference so the native side receives a pointer to the laid-out
        /// GZData1 rather than a copy on the stack.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GZ_Toolbox.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public extern static IntPtr ZipEmDanno(
            ref GZData1 mongo, IntPtr aPtr);
        [System.Runtime.InteropServices.DllImport("GZ_Toolbox.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private extern static IntPtr StringReturnTest();
        /// <summary>
        /// A fresh builder is made on every call so the native side gets its own writable buffer
        /// holding the given text.
        /// </summary>
        public static void Test(string text)
        {
            StringBuilder builder = new StringBuilder(text);
            Test2(builder);
        }
        /// <summary>
        /// The native result is read as a null-terminated ANSI string. The returned pointer is not
        /// freed here, so the native side keeps ownership of that memory.
        /// </summary>
        public static string ZipEmDannoCS(ref GZData1 mongo, IntPtr aPtr)
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ZipEmDanno(ref mongo, aPtr));
        }

        public static string StringReturnTest1()
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(StringReturnTest());

        }
    }
}
