/*
 * Checks that the configured data provider reads a test file into a collection of tests.
 */
using System;
using System.Collections.ObjectModel;
using NUnit.Framework;
using Wax;
using Wax.Provider;

namespace WaxLibTest.Provider
{
	/// <summary>
	/// A test case for the WaxDataProviderBase class.
	/// </summary>
	[TestFixture]
	public class WaxDataProviderBaseTest
	{
		#region test methods

		[Test]
		public void ParseFileTest()
		{
			// The static WaxDataManager.Provider must read mockfile.xls as exactly two tests.
			Collection<Test> tests = WaxDataManager.Provider.ParseFile("mockfile.xls");

			Assert.IsNotNull(tests, "WaxDataProviderBase.ParseFile returned null");
			Assert.AreEqual(2, tests.Count, "Incorrect number of tests.");

		}

		#endregion test methods

	}
}
