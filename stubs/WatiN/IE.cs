// Stand-in for WatiN's IE class (WatiN is served by no registry and Internet Explorer does not
// exist here). Each IE is one headless Chromium window driven through Selenium and chromedriver.
using System;
using System.Collections.Generic;
using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using WatiN.Core.DialogHandlers;

namespace WatiN.Core
{
    public class IE : IDisposable
    {
        /// <summary>
        /// The open windows, searched by AttachToIE and Exists.
        /// </summary>
        private static readonly List<IE> openWindows = new List<IE>();

        private readonly DialogWatcher dialogWatcher = new DialogWatcher();
        private IWebDriver driver;

        static IE()
        {
            AppDomain.CurrentDomain.ProcessExit += CloseAll;
            AppDomain.CurrentDomain.DomainUnload += CloseAll;
        }

        public IE(string url)
        {
            ChromeDriverService service = ChromeDriverService.CreateDefaultService();
            service.HideCommandPromptWindow = true;
            service.SuppressInitialDiagnosticInformation = true;
            ChromeOptions options = new ChromeOptions();
            if (File.Exists("/usr/bin/chromium"))
            {
                options.BinaryLocation = "/usr/bin/chromium";
            }
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-quic",
                "--no-first-run", "--disable-background-networking", "--disable-component-update",
                "--disable-sync", "--host-resolver-rules=MAP * ~NOTFOUND , EXCLUDE localhost");
            // Selenium prints each failed poll of the starting driver to the console; those lines
            // are dropped.
            TextWriter console = Console.Out;
            Console.SetOut(TextWriter.Null);
            try
            {
                driver = new ChromeDriver(service, options);
            }
            finally
            {
                Console.SetOut(console);
            }
            lock (openWindows)
            {
                openWindows.Add(this);
            }
            try
            {
                GoTo(url);
            }
            catch
            {
                Close();
                throw;
            }
        }

        public static IE AttachToIE(AttributeConstraint findBy)
        {
            lock (openWindows)
            {
                IE found = openWindows.Find(window => findBy.MatchesTitle(window.Title));
                if (found == null)
                {
                    throw new InvalidOperationException("No open window matches " + findBy);
                }
                return found;
            }
        }

        public static bool Exists(AttributeConstraint findBy)
        {
            lock (openWindows)
            {
                return openWindows.Exists(window => findBy.MatchesTitle(window.Title));
            }
        }

        public DialogWatcher DialogWatcher
        {
            get { return dialogWatcher; }
        }

        public string Url
        {
            get { return driver.Url; }
        }

        public string Title
        {
            get { return driver.Title; }
        }

        /// <summary>
        /// Loads url: an absolute URL as it is, anything else as a file path. A missing file and a
        /// host that cannot be reached throw.
        /// </summary>
        public void GoTo(string url)
        {
            Uri uri;
            if (Path.IsPathRooted(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                uri = new Uri(Path.GetFullPath(url));
            }
            if (uri.IsFile && !File.Exists(uri.LocalPath))
            {
                throw new FileNotFoundException("The page could not be found.", uri.LocalPath);
            }
            driver.Navigate().GoToUrl(uri);
        }

        public void Back()
        {
            driver.Navigate().Back();
        }

        public void Forward()
        {
            driver.Navigate().Forward();
        }

        public Element Element(AttributeConstraint findBy)
        {
            return new Element(driver, driver.FindElements(By.CssSelector(findBy.ToCssSelector())));
        }

        public Div Div(string elementId)
        {
            return new Div(driver, driver.FindElements(By.Id(elementId)));
        }

        /// <summary>
        /// Closes the window; closing one already closed does nothing.
        /// </summary>
        public void Close()
        {
            lock (openWindows)
            {
                openWindows.Remove(this);
            }
            if (driver != null)
            {
                driver.Quit();
                driver = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        private static void CloseAll(object sender, EventArgs e)
        {
            List<IE> windows;
            lock (openWindows)
            {
                windows = new List<IE>(openWindows);
            }
            windows.ForEach(window => window.Close());
        }
    }
}
