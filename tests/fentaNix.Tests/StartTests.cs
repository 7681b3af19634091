/*
 * Checks start-up behaviour. A licence file that is not a licence is refused, and the licence
 * check then fails. The main window opens on its info page, with its own button layer for each
 * toolbox tab. The update search compares the version a local web server offers with TApp.Version,
 * and the confirm dialog's two buttons answer OK and Cancel. The update test needs no database;
 * instead it serves a temp folder with python3 on a free loopback port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class StartTests
    {
        private static int CountLicencias()
        {
            using (var reader = new TFbReader(TApp.DB))
            {
                // The alias N is how GetIntField reads the count back. COUNT gives one row, so a
                // single Read reaches it.
                reader.Text = "SELECT COUNT(*) AS N FROM T17";
                reader.Open();
                reader.Read();
                return reader.GetIntField("N");
            }
        }

        [Fact]
        public void WithoutALicenceTheCheckShowsTheAlertAndFails()
        {
            using (new TestDatabase().WithSchema())
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "esto no es una licencia");
                try
                {
                    // A non-empty result is the refusal, and no row is added to T17.
                    Assert.NotEqual("", TLicencia.InstallFromFile(file));
                    Assert.Equal(0, CountLicencias());

                    // Registered before Pass, so the TAlertLicenciaCaducada dialog that Pass shows
                    // is answered with Cancel, and Pass returns false.
                    Forms.WhenShown<TAlertLicenciaCaducada>(f => f.DialogResult = DialogResult.Cancel);
                    Assert.False(new TVerificadorDeLicencia().Pass());
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void MainWindowOpensAndEachToolboxTabShowsItsOwnButtons()
        {
            using (new TestDatabase().WithSchema())
            using (new MainWindow())
            {
                Assert.IsType<TInfoPage>(TApp.MainForm.GetBrowser().GetActivePage());

                TTab tabs = Forms.Field<TTab>(TApp.MainForm, "ToolBoxTabs");
                TPanel panel = Forms.Field<TPanel>(TApp.MainForm, "ToolBoxZPanel");
                var layers = new System.Collections.Generic.HashSet<int>();
                // Selecting each tab changes the panel's ZIndex, and the visible buttons are those
                // whose Tag equals it. The final count shows that no two tabs share a layer.
                foreach (string tab in tabs.Tabs)
                {
                    tabs.Text = tab;
                    var visibles = panel.Controls.OfType<TButton>().Where(b => b.Visible).ToList();
                    Assert.NotEmpty(visibles);
                    Assert.All(visibles, b => Assert.Equal(panel.ZIndex.ToString(), b.Tag.ToString()));
                    layers.Add(panel.ZIndex);
                }
                Assert.Equal(tabs.Tabs.Length, layers.Count);
            }
        }

        [Fact]
        public void UpdateSearchComparesTheSiteVersionWithThisOne()
        {
            string site = Path.Combine(Path.GetTempPath(), "fentanix-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(site);
            // Binding to port 0 lets the system pick a free port. Stopping the listener leaves
            // nothing there, so the first search finds no update.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Properties.Settings.Default["LastVersionFileURL"] = "http://127.0.0.1:" + port + "/last_version.txt";
            var searcher = new TUpdateSearcher();

            searcher.Search();
            Assert.False(searcher.UpdateExists);

            using (Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server --bind 127.0.0.1 " + port + " --directory " + site) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true }))
            {
                try
                {
                    File.WriteAllText(Path.Combine(site, "last_version.txt"), "1.10.0\n");
                    // The server needs time to start, so the search is retried up to 50 times, 100
                    // ms apart, about 5 seconds in all.
                    for (int i = 0; i < 50 && !searcher.UpdateExists; i++)
                    {
                        Thread.Sleep(100);
                        searcher.Search();
                    }
                    Assert.True(searcher.UpdateExists);
                    Assert.Equal("1.10.0", searcher.SiteVersion);

                    // When the site offers this build's own version, no update is reported.
                    File.WriteAllText(Path.Combine(site, "last_version.txt"), TApp.Version);
                    searcher.Search();
                    Assert.False(searcher.UpdateExists);
                }
                finally
                {
                    server.Kill();
                    Directory.Delete(site, true);
                }
            }
        }

        [Fact]
        public void ConfirmaAnswersOkOrCancel()
        {
            // Each dialog is shown and answered by clicking one button, which sets its
            // DialogResult.
            using (var confirma = new TConfirma("Salir de la aplicación", ""))
            {
                confirma.Show();
                Forms.Click(Forms.Field<TButton>(confirma, "BotonAceptar"));
                Assert.Equal(DialogResult.OK, confirma.DialogResult);
            }
            using (var confirma = new TConfirma("Salir de la aplicación", ""))
            {
                confirma.Show();
                Forms.Click(Forms.Field<TButton>(confirma, "BotonCancelar"));
                Assert.Equal(DialogResult.Cancel, confirma.DialogResult);
            }
        }
    }
}
