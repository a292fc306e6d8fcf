/*
 * Starts the program by running App with the process arguments on a single-threaded apartment
 * thread.
 */
namespace PRITAZA
{
    using Microsoft.VisualBasic.ApplicationServices;
    using System;

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            App app = new App();
            app.Run(args);
        }
    }
}
