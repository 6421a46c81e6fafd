/*
 * Defines NodeTests, which the test classes share, and checks the driver's name, maker and page
 * lookup. NodeTests registers a DriverAPI holding the eight default settings under id 1. xUnit
 * creates a new instance for each test, so no test sees another's changes.
 */
using System;
using System.Collections;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

// WinForms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComSystem.Drivers.TORREZO.Tests
{
	// A node with its default settings, registered under id 1 as the editor does.
	public abstract class NodeTests
	{
		protected DriverAPI m_api;
		protected DriverProperty m_Driver = new DriverProperty();

		protected NodeTests()
		{
			// These defaults match the example program's. Every value is a string, as the pages
			// compare strings.
			Hashtable Defaults = new Hashtable();
			Defaults["[node],model"] = "0";
			Defaults["[node],StaNo"] = "1";
			Defaults["[node],ComHeader"] = "0";
			Defaults["[node],MonReg"] = "0";
			Defaults["[sio],BaudRate"] = "9600";
			Defaults["[sio],DataLength"] = "8";
			Defaults["[sio],Parity"] = "1";
			Defaults["[sio],StopBit"] = "1";
			m_api = new DriverAPI(Defaults);
			m_Driver.RegisterDriverAPI(1, m_api);
		}
	}

	public class DriverTests : NodeTests
	{
		[Fact]
		public void NameAndMakerComeFromTheStringResource()
		{
			Assert.Equal("TORREZO Serial", m_Driver.GetPropertyName(1));
			Assert.Equal("TORREZO", m_Driver.GetPropertyMakerName(1));
		}

		[Fact]
		public void NewGUIHandsThePageTheNodeAndGroupOrGivesNull()
		{
			// The page must hold the registered DriverAPI itself, not a copy, and have its Group
			// set.
			PortSIOControl Page = Assert.IsType<PortSIOControl>(m_Driver.NewGUI(1, "guiportsio"));
			Assert.Same(m_api, Page.DriverAPIs);
			Assert.Equal("guiportsio", Page.Group);
			// An unknown group gives null, and InQuiry answers 0 for any key.
			Assert.Null(m_Driver.NewGUI(1, "guiunknown"));
			Assert.Equal(0u, m_Driver.InQuiry(1, "any"));
		}
	}
}
