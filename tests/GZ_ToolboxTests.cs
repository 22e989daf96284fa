/*
 * Checks that ZipEmDannoCS hands the engine both the job and the shared record. It fills a
 * GZData1Class and a GZData2, copies the record into an unmanaged block, calls the engine with the
 * job's struct and that pointer, and then looks for each field's text in the returned line.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using static GZ_UI.GZ_Toolbox;

/// <summary>
/// Calls the engine through the wrapper as the host program does: a GZData1 from
/// GZData1Class.getStruct and the shared GZData2 record behind aPtr.
/// </summary>
public class GZ_ToolboxTests
{
    [Fact]
    public void ZipEmDannoHandsTheEngineTheJobAndTheSharedRecord()
    {
        GZData1Class job = new GZData1Class
        {
            fg_url = "/clips/fg.mov", bg_url = "/clips/bg.mov", overlay_url = "/clips/überlay.png",
            win_h = 7, argb = 4278255360u, presetWidth = 1920, presetHeight = 1080,
            debugMessages = true, demoVersion = true, QAD = true, fg_fpsN = 30000, fg_fpsD = 1001,
        };
        // Only a few record fields are set and the rest stay zero; only the set fields are looked
        // for in the line.
        GZData2 record = new GZData2 { computeBaseGreen = 12, codec = 1886283552u, adjustBaseGreen = 42, bOrgImage = true, garbageMatteRight = 9, bgSlideUD = -30 };
        IntPtr shared = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(GZData2)));
        try
        {
            // The engine gets only the pointer, so the record has to be copied in before the call.
            // Without this step the block holds uninitialised memory.
            Marshal.StructureToPtr(record, shared, false);
            GZData1 data = job.getStruct();

            string line = ZipEmDannoCS(ref data, shared);

            // Every piece but the last ends in a space, so "win_h=7 " cannot match a longer number
            // such as 70. Booleans are expected as 1 and 0. Paired pieces also need their fields
            // to be next to each other and in this order.
            foreach (string expected in new[] {
                "fg_url=/clips/fg.mov ", "bg_url=/clips/bg.mov ", "overlay_url=/clips/überlay.png ",
                "win_h=7 ", "argb=4278255360 ", "presetWidth=1920 presetHeight=1080 ",
                "debugMessages=1 debugLoopingMessages=0 demoVersion=1 fgIsMpeg=0 bgIsMpeg=0 QAD=1 ",
                "fg_fpsN=30000 fg_fpsD=1001 ", "computeBaseGreen=12 codec=1886283552 ",
                "adjustBaseGreen=42 ", "bOrgImage=1 ", "garbageMatteRight=9 ", "bgSlideUD=-30" })
            {
                Assert.Contains(expected, line);
            }
        }
        finally
        {
            // This runs in finally, so the block is freed even when an assertion throws.
            Marshal.FreeHGlobal(shared);
        }
    }
}
