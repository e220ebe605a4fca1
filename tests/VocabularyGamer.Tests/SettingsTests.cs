/*
 * Tests the GUI language setting and the update check. The language test switches CBGUILng and
 * checks form texts, the Strings resources, shop group names and the saved setting, including
 * after Restart. Every path ends by resetting the language to English, because the choice is saved
 * and would otherwise carry into other tests. The update test runs a local HTTP server script on a
 * free port and routes WebRequest's default proxy through it. It then checks the label for a newer
 * version, an older version and an unreachable server.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using VocabularyGamer.lng;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class SettingsTests
    {
        /// <summary> The GUI language as the settings file holds it. </summary>
        static int StoredLanguage()
        {
            // The settings class is found by name in the form's assembly, and its static Default
            // instance is read through reflection. Reload drops the in-memory values, so the value
            // returned is the one saved to the settings file.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(VocabularyGamerForm).Assembly
                .GetType("VocabularyGamer.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.Reload();
            return (int)settings["Language"];
        }

        [Fact]
        public void GuiLanguageChangesTextsMessagesAndShop()
        {
            using (FormFixture f = new FormFixture())
            {
                ComboBox language = f.Get<ComboBox>("CBGUILng");
                // Index 0 is English, 1 is German and 2 is Spanish. The rest of the test selects
                // by these indices.
                Assert.Equal(new object[] { "English", "Deutsch", "Español" }, language.Items.Cast<object>());
                try
                {
                    language.SelectedIndex = 1;
                    Assert.Equal("Anmelden", f.Text("BtnLogIn"));
                    Assert.Equal("Falscher Benutzername oder falsches Passwort", Strings.WrongPW);
                    Assert.Equal("Häuser", f.Get<Shop>("shop").groups[0].Name);
                    // The saved value is already 1 right after the selection, before any restart.
                    Assert.Equal(1, StoredLanguage());
                    // After Restart, the German selection and the German shop names are expected
                    // to come back from the saved settings.
                    f.Restart();
                    Assert.Equal(1, f.Get<ComboBox>("CBGUILng").SelectedIndex);
                    Assert.Equal("Wände", f.Get<Shop>("shop").groups[1].Name);
                    f.Get<ComboBox>("CBGUILng").SelectedIndex = 2;
                    f.Restart();
                    Assert.Equal("Entrar", f.Text("BtnLogIn"));
                    Assert.Equal("Casas", f.Get<Shop>("shop").groups[0].Name);
                }
                finally { f.Get<ComboBox>("CBGUILng").SelectedIndex = 0; }
                Assert.Equal("Log in", f.Text("BtnLogIn"));
                Assert.Equal("Wrong username or password", Strings.WrongPW);
                Assert.Equal("Houses", f.Get<Shop>("shop").groups[0].Name);
                Assert.Equal(0, StoredLanguage());

                // With ShopItemses.xml deleted, choosing Spanish is expected to leave the shop
                // names in English.
                File.Delete("ShopItemses.xml");
                try
                {
                    f.Get<ComboBox>("CBGUILng").SelectedIndex = 2;
                    Assert.Equal("Houses", f.Get<Shop>("shop").groups[0].Name);
                }
                finally { f.Get<ComboBox>("CBGUILng").SelectedIndex = 0; }
            }
        }

        [Fact]
        public void UpdateCheckAsksTheUpdateServer()
        {
            // Binding to port 0 makes the system pick a free port. The listener is stopped at once
            // so the server script can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string xml = Path.GetTempFileName();
            File.WriteAllText(xml, "<VocabularyGamer><version>99.0.0.0</version><url>http://download.project-site.example</url></VocabularyGamer>");
            string server = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/update_server.py"));
            // The script gets the port and the path of the XML file as arguments. Its output is
            // redirected so the test can wait on it.
            Process process = Process.Start(new ProcessStartInfo("python3", server + " " + port + " " + xml) { UseShellExecute = false, RedirectStandardOutput = true });
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // The test waits for the first line the script prints before any request is sent.
                process.StandardOutput.ReadLine();
                // Requests that use WebRequest's default proxy now go to the local server,
                // whatever host they name.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                using (FormFixture f = new FormFixture())
                {
                    Label information = f.Get<Label>("LblUpdateInformation");
                    f.Call("BtnCheckUpdate_Click");
                    Assert.Equal(Strings.UpdateAvailable, information.Text);
                    Assert.Equal(Color.Red, information.ForeColor);
                    // The file is rewritten on disk between the two checks, and the second check
                    // is expected to see the lower version.
                    File.WriteAllText(xml, "<VocabularyGamer><version>0.9.0.0</version><url>http://download.project-site.example</url></VocabularyGamer>");
                    f.Call("BtnCheckUpdate_Click");
                    Assert.Equal("No update available!", information.Text);
                    Assert.Equal(Color.Green, information.ForeColor);
                    // only the address named in the XML has a browser stand-in on PATH
                    string browser = Path.Combine(f.Folder, "bin", "http:");
                    // The link's name, joined with this "http:" folder, spells the download
                    // address from the XML. Running that address through PATH therefore finds the
                    // linked file.
                    Directory.CreateDirectory(browser);
                    // WaitForExit makes sure the link exists before the label is clicked.
                    Process.Start("ln", "-s " + Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin/http:/www.project-site.example")) + " " + browser + "/download.project-site.example").WaitForExit();
                    string path = Environment.GetEnvironmentVariable("PATH");
                    Environment.SetEnvironmentVariable("PATH", Path.Combine(f.Folder, "bin") + ":" + path);
                    try { f.Call("LblUpdateInformation_Click"); }
                    finally { Environment.SetEnvironmentVariable("PATH", path); }
                    // With the server killed, the next check shows an error message and clears the
                    // label to an empty string.
                    process.Kill();
                    process.WaitForExit();
                    Assert.Equal(new[] { "Unable to check for update." }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnCheckUpdate_Click")));
                    Assert.Equal("", information.Text);
                }
            }
            finally
            {
                // The finally block restores the proxy, stops the server if it still runs and
                // removes the temporary XML file, even after a failed assert.
                WebRequest.DefaultWebProxy = proxy;
                if (!process.HasExited) process.Kill();
                File.Delete(xml);
            }
        }
    }
}
