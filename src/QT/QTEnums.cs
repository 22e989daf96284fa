/*
 * Gives names to codec identifiers and compression quality levels. Both enums use uint as their
 * base type, so GZ_Toolbox.GZData2_Defaults can cast a member straight to uint to fill its codec
 * and codecQuality defaults. Both are internal, so only code in this assembly can use the names.
 */
namespace GZ_UI.QT
{
    /// <summary>
    /// Only the uint value of a member is stored once it is cast into a codec field, so changing a
    /// number changes what gets stored, while renaming a member does not.
    /// </summary>
    internal enum Codec : uint
    {
        kRawCodecType = 1918990112,
        kCinepakCodecType = 1668704612,
        kGraphicsCodecType = 1936548640,
        kAnimationCodecType = 1919706400,
        kVideoCodecType = 1919973985,
        kComponentVideoCodecType = 2037741106,
        kJPEGCodecType = 1785750887,
        kMotionJPEGACodecType = 1835692129,
        kMotionJPEGBCodecType = 1835692130,
        kSGICodecType = 777209673,
        kPlanarRGBCodecType = 943870035,
        kMacPaintCodecType = 1347310663,
        kGIFCodecType = 1734960672,
        kPhotoCDCodecType = 1802527588,
        kQuickDrawGXCodecType = 1902405496,
        kAVRJPEGCodecType = 1635152416,
        kOpenDMLJPEGCodecType = 1684890161,
        kBMPCodecType = 1465011269,
        kWindowsRawCodecType = 1465008471,
        kVectorCodecType = 1885434984,
        kQuickDrawCodecType = 1902408311,
        kWaterRippleCodecType = 1919512684,
        kFireCodecType = 1718186597,
        kCloudCodecType = 1668050805,
        kH261CodecType = 1748121137,
        kH263CodecType = 1748121139,
        kDVCNTSCCodecType = 1685480224,
        kDVCPALCodecType = 1685480304,
        kDVCProPALCodecType = 1685483632,
        kDVCPro50NTSCCodecType = 1685468526,
        kDVCPro50PALCodecType = 1685468528,
        kDVCPro100NTSCCodecType = 1685467502,
        kDVCPro100PALCodecType = 1685467504,
        kDVCPROHD720pCodecType = 1685481584,
        kDVCPROHD1080i60CodecType = 1685481526,
        kDVCPROHD1080i50CodecType = 1685481525,
        kBaseCodecType = 1650553701,
        kFLCCodecType = 1718380899,
        kTargaCodecType = 1952932128,
        kPNGCodecType = 1886283552,
        kTIFFCodecType = 1953064550,
        kComponentVideoSigned = 2037741173,
        kComponentVideoUnsigned = 2037741171,
        kCMYKCodecType = 1668118891,
        kMicrosoftVideo1CodecType = 1836283491,
        kSorensonCodecType = 1398165809,
        kSorenson3CodecType = 1398165811,
        kIndeo4CodecType = 1230386225,
        kMPEG4VisualCodecType = 1836070006,
        k64ARGBCodecType = 1647719521,
        k48RGBCodecType = 1647589490,
        k32AlphaGrayCodecType = 1647522401,
        k16GrayCodecType = 1647392359,
        kMpegYUV420CodecType = 1836676470,
        kYUV420CodecType = 2033463856,
        kSorensonYUV9CodecType = 1937339961,
        k422YpCbCr8CodecType = 846624121,
        k444YpCbCr8CodecType = 1983066168,
        k4444YpCbCrA8CodecType = 1983131704,
        k422YpCbCr16CodecType = 1983000886,
        k422YpCbCr10CodecType = 1983000880,
        k444YpCbCr10CodecType = 1983131952,
        k4444YpCbCrA8RCodecType = 1916022840,
        kJPEG2000CodecType = 1835692082,   /* JPEG 2000 codec */
        kPixletCodecType = 1886940276,
        /// <summary>
        /// This member is the codec default in GZData2_Defaults.
        /// </summary>
        kH264CodecType = 1635148593		/* H.264 codec */
    }
    /// <summary>
    /// The levels rise numerically: min 0x000, low 0x100, normal 0x200, high 0x300, max 0x3FF.
    /// </summary>
    internal enum CodecQuality : uint
    {
        /// <summary>
        /// At 0x400, lossless sits one above codecMaxQuality (0x3FF), so a plain numeric comparison
        /// ranks it higher than max.
        /// </summary>
        codecLosslessQuality = 0x00000400,
        codecMaxQuality = 0x000003FF,
        codecMinQuality = 0x00000000,
        codecLowQuality = 0x00000100,
        /// <summary>
        /// This level is the codecQuality default in GZData2_Defaults.
        /// </summary>
        codecNormalQuality = 0x00000200,
        codecHighQuality = 0x00000300
    }
}
