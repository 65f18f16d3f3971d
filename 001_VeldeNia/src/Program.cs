/*
 * Runs the watchdog form's message loop until the application exits.
 */
using System;
using System.Windows.Forms;

namespace VeldeNia
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {         	
            Application.Run(new FormWatchDog());
        }

    }

}
