using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using KpiFrame;
using KpiFrame.Model;
using KpiFrame.Provider;
using KpiFrame.Sharepoint;
using NUnit.Framework;

namespace KpiFrameTest
{
	/// <summary>
	/// NUnit tests for KpiList, through the configured SharePoint provider.
	/// </summary>
	[TestFixture]
	public class KpiListTest
	{
		private static readonly Uri SiteUri = new Uri("http://localhost/");

		/// <summary>
		/// Outside a web request no KPI status is read, so every row gets the warning triangle.
		/// </summary>
		[Test]
		public void CreateImage()
		{
			using (KpiList list = new KpiList(SiteUri, "/", "Kpis"))
			using (MemoryStream stream = new MemoryStream())
			{
				list.Connect();
				list.CreateImage(stream);
				Assert.AreEqual(3, list.Values.Count);

				using (Bitmap image = new Bitmap(stream))
				{
					Assert.AreEqual(new Size(800, 480), image.Size);
					// Each row is 30 pixels high from y 100; its triangle is centred near x 308.
					for (int row = 0; row < 4; row++)
					{
						Color symbol = image.GetPixel(308, 117 + row * 30);
						Assert.AreEqual(row < 3, symbol.R > 200 && symbol.G > 150 && symbol.B < 160, "Row " + row + ": " + symbol);
					}
					// The border is 2.5 pixels wide: two pixels below the apex is still border.
					Color border = image.GetPixel(308, 107);
					Assert.IsTrue(border.R > 200 && border.G < 130, "No wide border: " + border);
				}
			}
		}

		/// <summary>
		/// The list cannot be read before Connect, and a list without a Goal column is refused.
		/// </summary>
		[Test]
		public void ListErrors()
		{
			using (KpiList list = new KpiList(SiteUri, "/", "NoGoal"))
			{
				Exception exception = Assert.Catch(() => list.InnerList.ToString());
				Assert.AreEqual("KpiApplicationException", exception.GetType().Name);
				Assert.Throws<ListDefinitionException>(() => list.Connect());
			}
		}

		/// <summary>
		/// ReflectionUtility finds a method with arguments on a base type, and its not-found paths
		/// each throw their own exception.
		/// </summary>
		[Test]
		public void ReflectionUtilityLookups()
		{
			ListServiceProvider provider = new SharePointListService();
			ReflectionUtility.InvokeMethod(provider, "Initialize", new object[] { "Kpis", new NameValueCollection() });
			Assert.AreEqual("Kpis", provider.Name);

			object instance = new Kpi("Sales", 100, 120);
			Assert.Throws<FieldNotFoundException>(() => ReflectionUtility.SetPrivateFieldValue("missing", instance, 1));
			Assert.Throws<FieldNotFoundException>(() => ReflectionUtility.GetFieldValue(instance, "missing"));
			Assert.Throws<MethodNotFoundException>(() => ReflectionUtility.InvokeMethod(instance, "Missing", null));
			Assert.Throws<PropertyNotFoundException>(() => ReflectionUtility.GetPropertyValue(instance, "Missing"));
			Assert.Throws<PropertyNotFoundException>(() => ReflectionUtility.SetPropertyValue("Missing", instance, 1));
		}
	}
}
