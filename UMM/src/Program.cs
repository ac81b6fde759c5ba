using System;
using System.Windows.Forms;

namespace UMM
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new UMM._mainUMM());
        }
    }
}
