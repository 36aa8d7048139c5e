using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        // Each form adds itself here so its texts can be applied again.
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string category)
        {
            Console.WriteLine("[" + category + "] " + message);
        }
    }
}
