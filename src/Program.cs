/*
 * Opens a Firefox browser whose proxy is set to auto-detect, loads a web page, and checks whether
 * the first element matching ".active" is displayed. It prints one message if so, and another
 * otherwise.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using System;
using NUnit.Framework;
namespace global_header
{
    class Program
    {
        static void Main(string[] args)
        {
            FirefoxProfile prof = new FirefoxProfile();
            Proxy proxy = new Proxy();
            proxy.IsAutoDetect = true;
            // The proxy must be applied to the profile before the driver is built from it.
            prof.SetProxyPreferences(proxy);
            IWebDriver driver = new FirefoxDriver(prof);
            driver.Navigate().GoToUrl("http://www.lego.com/juniors");
            driver.Manage().Window.Maximize();
            String global_header = ".active";
            try
            {
                // If nothing matches, FindElement throws NoSuchElementException. That case and a
                // failed assertion print the same text.
                Assert.AreEqual(true, driver.FindElement(By.CssSelector(global_header)).Displayed);
                Console.WriteLine("gloabl header");
            }
            catch (AssertionException)
            {
                Console.WriteLine("wrapper");
            }
            catch (NoSuchElementException)
            {
                Console.WriteLine("wrapper");
            }
            // Waits for Enter, keeping the browser open until Quit closes it.
            Console.ReadLine();
            driver.Quit();
        }
    }
}
