// Stand-in for WatiN's Element and Div classes (WatiN is served by no registry), wrapping the
// first Selenium element that a lookup found.
using System.Collections.ObjectModel;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;

namespace WatiN.Core
{
    public class Element
    {
        private readonly IWebDriver driver;
        private readonly IWebElement element;

        /// <summary>
        /// A lookup that found nothing leaves the element null, so Text, Click and the other
        /// members then throw NullReferenceException at once in this stub, unlike WatiN, which
        /// waits for the element and then throws ElementNotFoundException.
        /// </summary>
        internal Element(IWebDriver driver, ReadOnlyCollection<IWebElement> found)
        {
            this.driver = driver;
            element = found.Count > 0 ? found[0] : null;
        }

        public bool Exists
        {
            get { return element != null; }
        }

        public string Text
        {
            get { return element.Text; }
        }

        public string GetAttributeValue(string attributeName)
        {
            return element.GetAttribute(attributeName);
        }

        public void SetAttributeValue(string attributeName, string value)
        {
            ((IJavaScriptExecutor)driver).ExecuteScript("arguments[0][arguments[1]] = arguments[2];",
                element, attributeName, value);
        }

        public void TypeText(string value)
        {
            element.Clear();
            element.SendKeys(value);
        }

        public void Click()
        {
            element.Click();
        }

        public void DoubleClick()
        {
            new Actions(driver).DoubleClick(element).Perform();
        }

        /// <summary>
        /// Highlights the element a few times, then gives it back its own background.
        /// </summary>
        public void Flash()
        {
            for (int flash = 0; flash < 3; flash++)
            {
                ((IJavaScriptExecutor)driver).ExecuteScript(
                    "arguments[0].dataset.flash = arguments[0].style.backgroundColor;" +
                    "arguments[0].style.backgroundColor = 'yellow';", element);
                Thread.Sleep(100);
                ((IJavaScriptExecutor)driver).ExecuteScript(
                    "arguments[0].style.backgroundColor = arguments[0].dataset.flash;", element);
                Thread.Sleep(100);
            }
        }
    }

    public class Div : Element
    {
        internal Div(IWebDriver driver, ReadOnlyCollection<IWebElement> found) : base(driver, found)
        {
        }
    }
}
