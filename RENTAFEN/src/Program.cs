/*
 * Runs the application as a loop of states. Each pass shows one form with Application.Run, then
 * reads that form's integer state_result to pick the next state, until TERMINATE is reached. The
 * static helpers check that a web address can be reached, post a login form, and read the stored
 * KEY registry value. When something fails, they show a MensagemErro dialog whose text is in
 * Portuguese or English, depending on the language setting. UIApps turns a process array into a
 * list of UIApp windows.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Net;
using System.Collections.Specialized;


namespace RENTAFEN
{
    static class Program
    {
        /// <summary>
        /// Only some of these values have a case in Main's switch; any other value falls to the
        /// default and ends the loop. NUMBER_STATES is given TERMINATE's value, so it is another
        /// name for the last member rather than a separate state.
        /// </summary>
        public enum States
        {
            NOT_SPECIFIED,
            INITIALIZE,
            LOGIN,
            ORDER,
            REALIZE,
            ERROR,
            EXIT,
            LOGOUT,
            FIRSTUSE,
            STARTUP,
            MAKEFINAL,
            EXPORT,
            HANDLEFILE,
            COSTUMIZE,
            RECORD,
            TRIAL,
            START_UP,
            FINISHED,
            TERMINATE,
            NUMBER_STATES = TERMINATE
        };
        /// <summary>
        /// Returns true only if a read stream on the address opens without throwing; any exception,
        /// such as a DNS failure or timeout, gives false. Both the client and the stream are
        /// disposed before returning.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://www.recorder.example"))
                    return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sends the email and pwd fields as a form-encoded POST and discards the response. Any
        /// exception from the request is caught here and reported to the user in a dialog, so it
        /// never reaches the caller.
        /// </summary>
        public static void loginrequest()
        {
            String strURLPost = "http://api1.recorder.example/login.aspx";
            try
            {
                using (WebClient wb = new WebClient())
                  {
                        NameValueCollection data = new NameValueCollection();
                        data["email"] = "";
                        data["pwd"] = "";
                        var response = wb.UploadValues(strURLPost, "POST", data);
                  }
           }
           catch (System.Exception)
           {
                // Two spellings of the setting select Portuguese text; any other value gets the
                // English message.
                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                {
                    MensagemErro m = new MensagemErro("Verifique a sua ligação à internet. Por favor tente novamente.");
                    m.ShowDialog();
                }
                else
                {
                    MensagemErro m = new MensagemErro("You need Internet Connectinong for login. Plese try again.");
                    m.ShowDialog();
                }
           }   
        }
        /// <summary>
        /// Returns the KEY value under HKCU\SOFTWARE\NORVANIX\RENTAFEN, or shows a reinstall
        /// message and ends the process.
        /// </summary>
        public static string CheckRegistryKey()
        {
            try
            {
                // A missing subkey makes OpenSubKey return null. The next call on it, or ToString
                // on a missing KEY value, then throws into the catch below. Opening for write can
                // also fail there. Each key opened is closed on the way out.
                using (RegistryKey software = Registry.CurrentUser.OpenSubKey("SOFTWARE", true))
                using (RegistryKey norvanix = software.OpenSubKey("NORVANIX", true))
                using (RegistryKey rk = norvanix.OpenSubKey("RENTAFEN", true))
                {
                    return rk.GetValue("KEY").ToString();
                }
            }
            catch (Exception exce)
            {
                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                {
                    MensagemErro m = new MensagemErro("Não é possível abrir o RENTAFEN. Por favor re-instale.");
                    m.ShowDialog();
                }
                else
                {
                    MensagemErro m = new MensagemErro("Installation error. Please re-install the RENTAFEN.");
                    m.ShowDialog();
                }

                // Kill is reached only after the dialog is closed and ends the process, so the
                // empty-string return below only gives the method a value on this path.
                Process currentProc = Process.GetCurrentProcess();
                currentProc.Kill();
            }
            return "";
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must happen before the first form is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Starts at START_UP; each loop pass runs one modal form and then sets the next state.
            States state = States.START_UP;
            while (state != States.TERMINATE)
            {
                switch (state)
                {
                    case States.FIRSTUSE:
                        // Either value of the setting leads to RECORD.
                        if (Properties.Settings.Default.FIRSTUSE)
                        {
                            state = States.RECORD;
                        }
                        else
                        {
                            state = States.RECORD;
                        }
                        break;
                    case States.START_UP:
                        // The welcome form appears only while FIRSTUSE is true; clearing and
                        // saving the flag means later launches go straight to Startup.
                        if (Properties.Settings.Default.FIRSTUSE)
                        {
                            Application.Run(new firstwelcome());
                            Properties.Settings.Default.FIRSTUSE = false;
                            Properties.Settings.Default.Save();
                        }
                        Startup s = new Startup();
                        Application.Run(s);
                        // Maps the Startup form's result: 1 goes to recording, 2 to making the
                        // final video, 5 to customizing, and 3 or any unlisted value ends the
                        // program. For example, 4 sets LOGIN, which has no case in the outer
                        // switch, so the next pass hits the default and terminates.
                        switch (s.state_result)
                        {
                            case 1: 
                                state = States.FIRSTUSE;
                                break;
                            case 2:
                                state = States.MAKEFINAL;
                                break;
                            case 3: 
                                state = States.TERMINATE;
                                break;
                            case 4:
                                state = States.LOGIN;
                                break;
                            case 5:
                                state = States.COSTUMIZE;
                                break;
                            default:
                                state = States.TERMINATE;
                                break;
                        }
                        break;
                    case States.RECORD:
                        ambient a = new ambient();
                        Application.Run(a);
                        // Result 0 or any unlisted value exits; 1 goes on to make the final video,
                        // and 2 returns to the Startup form.
                        switch (a.state_result)
                        {
                            case 0: state = States.TERMINATE;
                                break;
                            case 1: state = States.MAKEFINAL;
                                break;
                            case 2: state = States.START_UP;
                                break;
                            default: state = States.TERMINATE;
                                break;
                        }
                        break;

                    case States.COSTUMIZE:
                        costumize c = new costumize();
                        Application.Run(c);
                        // For results 1 to 3 the form is disposed before moving on; result 0 and
                        // unlisted values terminate.
                        switch (c.state_result)
                        {
                            case 0: state = States.TERMINATE;
                                break;
                            case 1: state = States.MAKEFINAL; c.Dispose();
                                break;
                            case 2: state = States.EXPORT; c.Dispose();
                                break;
                            case 3: state = States.START_UP; c.Dispose();
                            break;
                            default: state = States.TERMINATE;
                                break;
                        }
                        break;

                    case States.EXPORT:
                        // The same MAKEFINAL form is built with 2 here and with 1 in the MAKEFINAL
                        // state, and both cases map results the same way. A result other than 0,
                        // 1, 3 or 4 leaves state unchanged, so this case runs again with a new
                        // form.
                        MAKEFINAL exportF = new MAKEFINAL(2);
                        Application.Run(exportF);

                         switch (exportF.state_result)
                        {
                            case 1: state = States.HANDLEFILE;
                                break;
                            case 0: state = States.TERMINATE;
                                break;
                            case 3: state = States.COSTUMIZE;
                                break;
                            case 4: state = States.START_UP;
                                break;
                        }
                        break;

                    case States.MAKEFINAL:
                        /* Make Final Video */
                        MAKEFINAL makef = new MAKEFINAL(1);
                        Application.Run(makef);

                         // 1 moves to file handling, 0 exits, 3 returns to customizing and 4 to
                         // Startup.
                         switch (makef.state_result)
                        {
                            case 1: state = States.HANDLEFILE;
                                break;
                            case 0: state = States.TERMINATE;
                                break;
                            case 3: state = States.COSTUMIZE;
                                break;
                            case 4: state = States.START_UP;
                                break;
                        }
                        break;
                    case States.HANDLEFILE:
                        HandleFile handle = new HandleFile();
                        Application.Run(handle);
                        // Result 1 loops back to recording; 0 or any other value ends the program.
                        switch(handle.state_result){   
                            case 0: state = States.TERMINATE;
                                break;
                            case 1: state = States.RECORD;
                                break;
                            default: state = States.TERMINATE;
                                break;
                        }
                        break;

                    // Catches every state without its own case, for example LOGIN set from the
                    // Startup form's result 4.
                    default:
                        state = States.TERMINATE;
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Keeps only processes that own a main window which UIApp.IsValidUIWnd accepts and whose
    /// caption is neither empty nor "DrawOSD". Processes are added in the order of the array passed
    /// in.
    /// </summary>
    class UIApps : List<UIApp>
    {
        internal UIApps(Process[] procs)
        {
            foreach (var proc in procs)
            {
                // A zero handle means the process has no main window, so no UIApp is built for it.
                if (proc.MainWindowHandle != IntPtr.Zero)
                {
                    var win = new UIApp(proc);
                    if (UIApp.IsValidUIWnd(win.HWnd) && !win.Caption.Equals("") && !win.Caption.Equals("DrawOSD"))
                    {
                        this.Add(win);
                    }
                }
            }
        }
    }
}
