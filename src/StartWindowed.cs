/*
 * Starts Data/GAME.exe with a Window argument when the Data folder and the executable exist,
 * resolving both paths against the current working directory; otherwise it says which is missing
 * and waits for Enter.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace StartWindowed {

    internal class StartWindowed {

        static string gameEXE = "GAME.exe";
        /// <summary>
        /// The escaped quotes pass the argument quoted, so the game receives the single word
        /// Window.
        /// </summary>
        static string arguments = "\"Window\"";

        static void Main () {
            if (Directory.Exists("Data")){ // check it exists
                if (File.Exists("Data/" + gameEXE)) { // check it exists
                    ProcessStartInfo startArgs = new ProcessStartInfo();
                    // Without the shell, FileName is started directly as an executable.
                    startArgs.UseShellExecute = false;
                    startArgs.FileName = "Data/" + gameEXE;
                    startArgs.Arguments = arguments;
                    // Main does not wait for the game, so the launcher exits right after starting
                    // it.
                    Process.Start(startArgs);
                } else {
                    Console.WriteLine("\"" + gameEXE + "\" not found in Data folder.\nCheck that it exists and hasn't been renamed.\n(You can start the game directly by running Data/" + gameEXE + ".)\nPress Enter to quit.");
                    // Reading a line keeps the console open until the user has seen the message.
                    Console.ReadLine ();
                }
            } else {
                Console.WriteLine ("\"Data\" folder not found.\nBe sure it hasn't been renamed, and is in the same folder as StartWindowed.\n(You can start the game directly by running Data/" + gameEXE + ".)\nPress Enter to quit.");
                Console.ReadLine ();
            }
        }
    }
}
