// Stand-in of the CAD program Lormefen: `Lormefen.exe <part file>` opens the part and loads the
// MeasPoints add-in (see README).
using System;
using System.Windows.Forms;

namespace Lormefen
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Použití: Lormefen.exe <soubor dílu>");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.Run(Host.Start(args[0]));
            return 0;
        }
    }
}
