/*
 * Runs frmSettingPLC as the main window, given the logged-on user's name.
 */
using System;
using System.Windows.Forms;

namespace PackingControlSystem
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSettingPLC(Environment.UserName));
        }
    }
}
