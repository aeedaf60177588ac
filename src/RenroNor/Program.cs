/*
 * Starts the application's main form, and allows only one copy per user session by holding a named
 * mutex, showing an error message if another copy is already running.
 */
using System;
using System.Windows.Forms;

namespace RenroNor
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool isNew;
            // isNew is false when another process already owns a mutex with this name.
            System.Threading.Mutex mutex =
                     new System.Threading.Mutex(true, "RenroNor", out isNew);
            if (isNew)
            {

                Application.Run(new MainForm());
                // Keeps the mutex reachable until Run returns; if it were collected early, its
                // handle could be released and a second copy would start.
                GC.KeepAlive(mutex);
            }
            else
                MessageBox.Show("Приложение уже запущено", "Сообщение",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
