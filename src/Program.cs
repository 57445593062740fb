/*
 * Entry point: runs the message loop until the Main form closes.
 */
using System;
using System.Windows.Forms;

namespace Note {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new Main());
        }
    }
}
