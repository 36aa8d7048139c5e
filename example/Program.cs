// Opens the settings dialog the way the larger program does, and prints the settings after each OK.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("indonetwork", "Indonetwork", new AppSettings());
        // A new dialog is built on the same session for each pass, so the loop ends only when a
        // dialog closes with something other than OK, such as Cancel.
        while (new FrmIndonetworkCoIdSetting(session).ShowDialog() == DialogResult.OK)
        {
            var cfg = session.Cfg;
            Console.WriteLine("Username: " + cfg.Username);
            // This prints the value as the session keeps it; the tests expect this to be the
            // encrypted text after OK, not what was typed.
            Console.WriteLine("Password (stored): " + cfg.Password);
            Console.WriteLine("PhoneFormat: " + cfg.PhoneFormat);
            Console.WriteLine("FilterPhoneInitial: " + cfg.FilterPhoneInitial);
            Console.WriteLine("IsSaveOnlyHasPhone: " + cfg.IsSaveOnlyHasPhone);
            Console.WriteLine($"Intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");
            Console.WriteLine("FilterUrls: " + cfg.FilterUrls);
            // The "u" format prints the universal sortable pattern.
            Console.WriteLine("LastUpdate: " + session.LastUpdate.ToString("u"));
        }
    }
}
