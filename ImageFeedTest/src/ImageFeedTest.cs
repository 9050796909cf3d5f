using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using NUnit.Framework;

namespace ImageFeedTest
{
	/// <summary>
	/// NUnit tests of the web site in ImageFeed, served as hosting/start-site serves it.
	/// </summary>
	[TestFixture]
	public class ImageFeedTest
	{
		private const string SiteUrl = "http://127.0.0.1:8089/";
		private static readonly XNamespace Media = "http://search.yahoo.com/mrss/";
		private Process fastCgiServer;
		private Process webServer;

		[TestFixtureSetUp]
		public void StartSite()
		{
			string site = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, "../ImageFeed"));
			fastCgiServer = Start("fastcgi-mono-server4", "/applications=/:. /socket=tcp:127.0.0.1:9000", site);
			webServer = Start("nginx", string.Format("-p {0}/ -c {0}/../hosting/nginx.conf", site), site);
			for (int attempt = 0; attempt < 50; attempt++)
			{
				try
				{
					Get("Pictures/red.png");
					return;
				}
				catch (WebException)
				{
					Thread.Sleep(200);
				}
			}
		}

		[TestFixtureTearDown]
		public void StopSite()
		{
			webServer.Kill();
			fastCgiServer.Kill();
		}

		/// <summary>
		/// The feed has the list's title and one item per list item, with its picture's full URL.
		/// </summary>
		[Test]
		public void ImageFeed()
		{
			XElement channel = XDocument.Parse(Get("ImageFeed.ashx?listId=c810420a-137f-4bdc-8f62-0022a9487387")).Root.Element("channel");
			Assert.AreEqual("Pictures", channel.Element("title").Value);
			XElement[] items = channel.Elements("item").ToArray();
			Assert.AreEqual(3, items.Length);
			Assert.AreEqual("A red square", items[0].Element("description").Value);
			XElement content = items[0].Element(Media + "content");
			Assert.AreEqual(SiteUrl + "Pictures/red.png", content.Attribute("url").Value);
			Assert.AreEqual("image/png", content.Attribute("type").Value);
		}

		[Test]
		public void ImageFeedUnknownList()
		{
			WebException exception = Assert.Throws<WebException>(() => Get("ImageFeed.ashx?listId=NoSuchList"));
			Assert.AreEqual(HttpStatusCode.InternalServerError, ((HttpWebResponse)exception.Response).StatusCode);
		}

		/// <summary>
		/// Inside a request each KPI row gets its status symbol: a green circle for a KPI that
		/// meets its goal, a yellow triangle for one that meets its warning, a red diamond otherwise.
		/// </summary>
		[Test]
		public void KpiImage()
		{
			using (WebClient client = new WebClient())
			using (MemoryStream stream = new MemoryStream(client.DownloadData(SiteUrl + "KpiImage.ashx?site=" + SiteUrl + "&web=/&list=Kpis")))
			using (Bitmap image = new Bitmap(stream))
			{
				Color success = image.GetPixel(308, 115);
				Color warning = image.GetPixel(308, 147);
				Color failure = image.GetPixel(308, 174);
				Assert.IsTrue(success.G > success.R && success.G > success.B, "No circle in row 1: " + success);
				Assert.IsTrue(warning.R > 200 && warning.G > 150 && warning.B < 160, "No triangle in row 2: " + warning);
				Assert.IsTrue(failure.R > failure.G + 50 && failure.R > failure.B + 50, "No diamond in row 3: " + failure);
			}
		}

		private static string Get(string path)
		{
			using (WebClient client = new WebClient())
			{
				return client.DownloadString(SiteUrl + path);
			}
		}

		private static Process Start(string fileName, string arguments, string directory)
		{
			ProcessStartInfo start = new ProcessStartInfo(fileName, arguments);
			start.UseShellExecute = false;
			start.WorkingDirectory = directory;
			return Process.Start(start);
		}
	}
}
