using System;
using System.Linq;
using System.Windows.Forms;
using GZ_UI;
using static GZ_UI.GZ_Toolbox;

namespace Example
{
    /// <summary>
    /// Does the host program's part: hands the Settings dialog a keying record and takes back
    /// every change it reports.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            GZData2 record = FromDefaults(new GZData2_Defaults());
            Settings settings = new Settings(ref record);
            settings.Changed += (sender, e) =>
            {
                record = settings.MongoValues;
                Console.WriteLine("changed: " + Describe(record));
            };
            Application.Run(settings);
            Console.WriteLine("final: " + Describe(record));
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
