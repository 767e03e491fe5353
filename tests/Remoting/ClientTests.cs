/*
 * Drives the client program's Windows Forms handlers against the server that the AppServer
 * collection fixture runs. StartClient creates one AppDomain that uses the client's configuration
 * file and unwraps a Client proxy there, so every form call runs inside that domain. Client builds
 * Form1 once, so the remoting configuration loads once. It then fills text boxes and invokes
 * private click handlers by reflection, while a timer closes any message box the handler opens and
 * keeps its text. Each test compares the resulting text box or grid contents and the message
 * returned after '|'.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using WebViewClientTestApplication;
using Xunit;

namespace TALVEREL.Tests.Remoting
{
    /// <summary>
    /// Clicks the client's buttons on its real forms, in a domain of its own whose configuration
    /// file is the client's, so that Form1 loads its remoting configuration as the program does.
    /// </summary>
    [Collection("AppServer")]
    public class ClientTests
    {
        /// <summary>
        /// Static so that every test in the class shares one domain, and with it the Form1 and
        /// remoting setup built inside it. The domain is created on the first StartClient and never
        /// unloaded here.
        /// </summary>
        private static AppDomain domain;
        private readonly AppServerFixture server;

        public ClientTests(AppServerFixture server)
        {
            this.server = server;
        }

        private static Client StartClient(string folder)
        {
            // Only the first call creates the domain, so the folder passed on later calls is
            // ignored.
            if (domain == null)
            {
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = folder;
                // Pointing the domain at the client's .config makes configuration reads inside it
                // see the client's settings, as when the program runs on its own.
                setup.ConfigurationFile = System.IO.Path.Combine(folder, "WebViewClientTestApplication.exe.config");
                domain = AppDomain.CreateDomain("WebViewClientTestApplication", null, setup);
            }
            // Client derives from MarshalByRefObject, so the test receives a proxy and every call
            // on it runs in the client's domain.
            return (Client)domain.CreateInstanceAndUnwrap(typeof(Client).Assembly.FullName, typeof(Client).FullName);
        }

        [Fact]
        public void TestWebViewCommunicationReportsWhetherTheServerAnswers()
        {
            Client client = StartClient(server.ClientFolder);
            Assert.Equal("Communication Successful", client.CheckWebView());

            // With the server stopped, the same button must report a failure. The finally block
            // restarts the server so later tests in the collection find it listening.
            server.Stop();
            try
            {
                string failure = client.CheckWebView();
                Assert.StartsWith("Communication Failure: ", failure);
                Assert.EndsWith(Environment.NewLine + "Make sure the TALVEREL Application Server is on.", failure);
            }
            finally
            {
                server.Start();
            }
        }

        [Fact]
        public void ApiTesterTurnsAnExternalIdIntoTheInternalIdAndListsItsHM()
        {
            Client client = StartClient(server.ClientFolder);
            // "1001|" means the internal id box shows 1001 and no message box opened. An unknown
            // id leaves the box empty and returns the box's text after the '|'.
            Assert.Equal("1001|", client.GetPatientInternalId("E1001"));
            Assert.Equal("|Patient could not be retrieved", client.GetPatientInternalId("NOSUCH"));

            // The client asks for 1000 days on both sides of today.
            DataSet data = new DataSet();
            data.ReadXml("AppServerData.xml", XmlReadMode.ReadSchema);
            int today = TALVEREL.Networking.WebView.Utilities.getTodaysDateInt();
            // Counts patient 1001's HM rows from the same data file, keeping those whose D_HM lies
            // within 1000 of today's value on either side, the window the client asks for.
            int expected = data.Tables["HM"].Select("PTID = 1001 AND D_HM >= " + (today - 1000) + " AND D_HM <= " + (today + 1000)).Length;
            // A zero count would make the next assert pass even if the grid stayed empty, so the
            // data must hold at least one row in the window.
            Assert.NotEqual(0, expected);
            Assert.Equal(expected + "|", client.GetHM("1001"));
            // An empty id binds no table, so the count is 0, and the handler's error box supplies
            // the rest of the text.
            Assert.StartsWith("0|ERROR THROWN:", client.GetHM(""));
        }

        /// <summary>
        /// Lives in the client's domain and works its forms there. A message box that a handler
        /// opens is read and closed by a timer, and its text comes back after a '|'.
        /// </summary>
        public class Client : MarshalByRefObject
        {
            private static Form1 main;
            private string shown;

            /// <summary>
            /// Forms keep their controls in private instance fields, so the named field is read by
            /// reflection and cast to the expected control type.
            /// </summary>
            private static T Control<T>(Form form, string name)
            {
                return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            }

            private string Click(Form form, string handler)
            {
                shown = "";
                // This is the Windows Forms timer. It ticks through the message loop that the
                // modal message box runs, so it can read and close the box while the handler's
                // Invoke below is still blocked on it.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            // MessageBoxForm and msgbox_text are the private type and field that
                            // hold the message box text in the Windows Forms implementation these
                            // tests run on.
                            shown = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            open.Close();
                            // Only the first message box found is read and closed on each tick.
                            return;
                        }
                };
                timer.Start();
                // The handler gets the form as sender and empty event args, as a real click would
                // give it.
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                // By the time the handler returns, any box it showed has been closed. shown stays
                // "" when no box opened.
                timer.Dispose();
                return shown;
            }

            /// <summary>
            /// The main form, built once: its constructor loads the remoting configuration.
            /// </summary>
            private static Form1 Main()
            {
                if (main == null)
                    main = new Form1();
                return main;
            }

            public string CheckWebView()
            {
                Click(Main(), "btnCheckWV_Click");
                return Control<TextBox>(main, "txtResults").Text;
            }

            public string GetPatientInternalId(string externalId)
            {
                // Called only so that Form1, and with it the remoting configuration, exists before
                // APITester makes any calls.
                Main();
                APITester tester = new APITester();
                Control<TextBox>(tester, "txtExtPTID").Text = externalId;
                string message = Click(tester, "GetPTID_Click");
                return Control<TextBox>(tester, "txtPTID").Text + "|" + message;
            }

            public string GetHM(string internalId)
            {
                Main();
                APITester tester = new APITester();
                Control<TextBox>(tester, "txtPTID").Text = internalId;
                string message = Click(tester, "btnGetHM_Click");
                DataTable hm = Control<DataGrid>(tester, "dgResults").DataSource as DataTable;
                // A missing or non-table DataSource counts as 0 rows.
                return (hm == null ? 0 : hm.Rows.Count) + "|" + message;
            }
        }
    }
}
