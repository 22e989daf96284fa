using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using GZ_UI;
using static GZ_UI.GZ_Toolbox;

namespace Example
{
    /// <summary>
    /// Does the host program's part: hands the Settings dialog a keying record, keeps every change
    /// it reports in the shared record the engine reads, then hands the engine the clips.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Example.exe FOREGROUND_CLIP BACKGROUND_CLIP OVERLAY_IMAGE");
                return;
            }
            Console.WriteLine(StringReturnTest1());
            Test("engine checked");

            GZData2 record = FromDefaults(new GZData2_Defaults());
            IntPtr shared = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(GZData2)));
            Marshal.StructureToPtr(record, shared, false);
            Settings settings = new Settings(ref record);
            settings.Changed += (sender, e) =>
            {
                record = settings.MongoValues;
                Marshal.StructureToPtr(record, shared, false);
                Console.WriteLine("changed: " + Describe(record));
            };
            Application.Run(settings);
            Console.WriteLine("final: " + Describe(record));

            // demoVersion stays true: no licence is here.
            GZData1Class job = new GZData1Class
            {
                fg_url = args[0], bg_url = args[1], overlay_url = args[2],
                presetWidth = 1280, presetHeight = 720, fg_fpsN = 30000, fg_fpsD = 1001,
                debugMessages = true, demoVersion = true,
            };
            getFirstFrame(new StringBuilder(args[0]), 640, 360, IntPtr.Zero, record.fgZoom, record.fgSlideLR, record.fgSlideUD, job.debugMessages);
            GZData1 data = job.getStruct();
            Console.WriteLine("engine: " + ZipEmDannoCS(ref data, shared));
            Marshal.FreeHGlobal(shared);
        }

        /// <summary>Copies each field of the defaults into the record's field of the same name.</summary>
        private static GZData2 FromDefaults(GZData2_Defaults defaults)
        {
            object record = new GZData2();
            foreach (var field in typeof(GZData2_Defaults).GetFields())
            {
                typeof(GZData2).GetField(field.Name).SetValue(record, field.GetValue(defaults));
            }
            return (GZData2)record;
        }

        private static string Describe(GZData2 record)
        {
            return string.Join(" ", typeof(GZData2).GetFields().Select(f => f.Name + "=" + f.GetValue(record)));
        }
    }
}
