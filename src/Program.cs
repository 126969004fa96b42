/*
 * Starts the program with the order screen as its main window.
 */
using System;
using System.Windows.Forms;

namespace AIMS.Taobao
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SellOrder());
        }
    }
}
