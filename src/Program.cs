using System;
using System.Windows.Forms;

namespace JALTETEC
{
    static class Program
    {
        /// <summary>
        /// The Windows Forms UI thread must run in a single-threaded apartment for dialogs,
        /// clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
