/*
 * Tests the program's startup helpers: the connection probe, the Portuguese login-request message
 * and the registry check. The registry check ends the process, so its test reruns this assembly
 * under mono. There Main answers the error dialog and prints its text for the parent to read.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using RENTAFEN.Properties;
using Xunit;

namespace RENTAFEN.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ThereIsNoInternetConnectionWithoutANetwork()
        {
            // Expects no connection, so this holds only where no network is reachable.
            Assert.False(Program.CheckForInternetConnection());
        }

        [Fact]
        public void LoginRequestTellsOfTheConnectionInPortuguese()
        {
            Ui.Run(() =>
            {
                Settings.Default.language = "Portugues";
                var messages = Ui.Messages(Program.loginrequest);
                Assert.Equal(new[] { "Verifique a sua ligação à internet. Por favor tente novamente." }, messages);
            });
        }

        [Fact]
        public void WithoutTheRegistryKeyTheProgramAsksForAReinstallAndEnds()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(ProgramTests).Assembly.Location + "\" registry");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // HOME points at a new empty folder, so the child starts with none of the user's saved
            // state.
            info.EnvironmentVariables["HOME"] = Ui.Folder();
            using (Process child = Process.Start(info))
            {
                string output = child.StandardOutput.ReadToEnd();
                child.WaitForExit();
                // Only the dialog text is expected, so the child never reached the line that
                // prints what CheckRegistryKey returned.
                Assert.Equal("Installation error. Please re-install the RENTAFEN.", output.Trim());
                Assert.NotEqual(0, child.ExitCode);
            }
        }

        /// <summary>
        /// The child process of the registry test: it prints the message that CheckRegistryKey
        /// shows, closes it, and prints what the call returned if the process lives on.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // The WinForms timer ticks while the modal dialog pumps messages, so it finds the
                // dialog that CheckRegistryKey shows.
                MensagemErro message = Application.OpenForms.OfType<MensagemErro>().FirstOrDefault();
                if (message != null)
                {
                    timer.Stop();
                    Console.WriteLine(message.Controls.OfType<Label>().Single().Text);
                    // Output is flushed before Close, since closing the dialog can end the process
                    // before buffered text reaches the pipe.
                    Console.Out.Flush();
                    message.Close();
                }
            };
            timer.Start();
            Console.WriteLine("returned " + Program.CheckRegistryKey());
        }
    }
}
