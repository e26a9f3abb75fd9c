using System;
using System.Windows.Forms;

namespace KingArthur
{
    /// <summary>
    /// The start: deals a new game and runs the board.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Itfc.NewGame(Environment.TickCount);
            Application.Run(new MainBoard());
        }
    }
}
