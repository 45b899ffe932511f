/*
 * Tests the update check, login and usage report against a local QuoteServer that is started for
 * each test, serves files from a temp folder and logs each request. The constructor points
 * WebRequest.DefaultWebProxy at that server, so requests to the fixed update and report hosts
 * reach it. Dispose restores the saved proxy, stops the server and deletes the folder. A test
 * writes version.xml into the folder to set the version the server offers, then checks return
 * values and the server's log lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.Updater;
using Mivovan.Utility.Interface;
using Stubs;
using Xunit;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// Update check, login and usage report against the stand-in server on 127.0.0.1. As with the
    /// program's http_proxy setting, the fixed hosts (quoteserver.example, reports.example) reach it
    /// through the default web proxy.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// Files the server serves, including version.xml, are written here.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
        readonly QuoteServer server;
        /// <summary>
        /// The proxy saved before the constructor replaces it, so Dispose can restore it.
        /// </summary>
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

        public UpdaterTests()
        {
            Directory.CreateDirectory(folder);
            // Started with port 0. The port it listens on is read back from Port.
            server = new QuoteServer(0, folder);
            server.Start();
            // Routes every WebRequest that uses the default proxy to the local server, whatever
            // host the URL names.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", server.Port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            server.Stop();
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("1.0.0.0", "1.0.0.0", false)]
        [InlineData("1.0.10.0", "1.0.9.0", true)]
        [InlineData("1.0.9.0", "1.0.10.0", false)]
        public void CheckNewVersion_IsTrueOnlyForAHigherServerVersion(string web, string local, bool expected)
        {
            File.WriteAllText(Path.Combine(folder, "version.xml"),
                "<ProductVersion><Version>" + web + "</Version><PakFileName>pakage.zip</PakFileName></ProductVersion>");
            string url = "http://quoteserver.example:80/upgrade/version.xml";
            ProductVersion localVersion, webServerVersion;

            bool newer = new VersionChecker(url, new ProductVersion { Url = url, Version = local })
                .CheckNewVersion(out localVersion, out webServerVersion);

            Assert.Equal(expected, newer);
            Assert.Equal(web, webServerVersion.Version);
            Assert.Equal("pakage.zip", webServerVersion.PakFileName);
            Assert.Equal(url, webServerVersion.Url);
        }

        [Fact]
        public void MainFormsCheck_EqualVersionOpensNoWindow_LoginWithTheQuoteCountThenAnAcceptedReport()
        {
            // The server offers exactly the running version, so no upgrade should start.
            File.WriteAllText(Path.Combine(folder, "version.xml"),
                "<ProductVersion><Version>" + Application.ProductVersion + "</Version><PakFileName>pakage.zip</PakFileName></ProductVersion>");
            TestDatabase.Create();
            // Two quotes, which the login request must report as count=2.
            QuoteDA.AddQuote(new QuoteModel { QName = "衬衫", QCID = 1, QCName = "客户", QTime = DateTime.Now, QPTime = "" });
            QuoteDA.AddQuote(new QuoteModel { QName = "夹克", QCID = 1, QCName = "客户", QTime = DateTime.Now, QPTime = "" });
            // An upgrade window that opens anyway is closed by the timer and recorded.
            var opened = new List<Form>();
            // Closes any UpgradeForm that opens and records it, so the test fails instead of
            // hanging.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<UpgradeForm>().ToList())
                {
                    opened.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            using (var form = new MainForm())
            {
                // UpdateAndLogin runs as MainForm_Load runs it: the form's window exists, so an upgrade
                // window is invoked onto this thread, and it runs on a background thread while this
                // thread keeps handling messages (the timer above) until that thread ends.
                var handle = form.Handle;
                var updateAndLogin = typeof(MainForm).GetMethod("UpdateAndLogin", BindingFlags.NonPublic | BindingFlags.Instance);
                // Runs off the UI thread while this loop keeps pumping messages with DoEvents.
                // This lets the timer and any invoked window run until the thread ends.
                var thread = new System.Threading.Thread(() => updateAndLogin.Invoke(form, null)) { IsBackground = true };
                thread.Start();
                while (!thread.Join(10))
                    Application.DoEvents();
            }
            timer.Dispose();

            Assert.Empty(opened);
            var log = server.Log.ToList();
            // The version file is requested once.
            Assert.Equal(1, log.Count(l => l.StartsWith("GET http://quoteserver.example/upgrade/version.xml")));
            int login = log.FindIndex(l => l.StartsWith("  LoginByCpuNew "));
            int report = log.FindIndex(l => l.StartsWith("  report "));
            Assert.EndsWith(" count=2", log[login]);
            // The report comes after the login and is accepted.
            Assert.True(report > login);
            Assert.EndsWith(" -> success", log[report]);
        }

        [Fact]
        public void PostReport_IsTrueWhenTheServerAcceptsIt_AlsoForValuesWithFormCharacters()
        {
            var info = new ProductClientInfo { MachineName = "PC", OSVersion = "Windows 7", ProductID = "P1", ProductName = "服装报价通单机版", ProductVersion = "1.0.0.0", LicsenceID = "L1" };
            Assert.True(ProductMonitor.PostReport(info));

            // The values go URL-encoded: '+', '&' and '=' reach the server as themselves, so the key matches.
            info.ProductVersion = "1.0+beta&x=1";
            // If '+', '&' or '=' reached the server altered, the key check there would fail and
            // the report would not be accepted.
            Assert.True(ProductMonitor.PostReport(info));
            Assert.Equal(new[] { "success", "success" }, server.Log.Where(l => l.StartsWith("  report")).Select(l => l.Split(' ').Last()));
        }

        [Fact]
        public void GetKey_IsTheLowerCaseHexMd5OfAllFieldsInOrder()
        {
            var info = new ProductClientInfo { MachineName = "PC", OSVersion = "Windows 7", ProductID = "P1", ProductName = "服装报价通单机版", ProductVersion = "1.0.0.0", LicsenceID = "L1" };
            // Pins the key for these exact field values as a 32-character lowercase hex string.
            Assert.Equal("8e1d0bdcf922afb4073c8added451208", info.GetKey());
        }
    }
}
