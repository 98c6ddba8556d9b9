using System;
using System.Windows.Forms;

namespace EKPlan5
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until the Einkaufsplan window closes, ending the process.
            Application.Run(new Einkaufsplan());
        }
    }
}
