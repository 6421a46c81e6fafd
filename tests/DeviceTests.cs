/*
 * Checks the device address pages through the driver: which page class each model gets and how an
 * address is split into a type list and a number box. It also checks how a save joins them back
 * and what happens on bad input. Each test starts from NodeTests' node with default settings, so
 * the model is "0" unless a test sets it. OpenPage calls the page in the editor's order, and Save
 * fills both boxes before saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.TORREZO.Tests
{
	public class DeviceTests : NodeTests
	{
		// As the editor runs a device page: NewGUI, then ControlInitialize, then the load.
		private DeviceControl OpenPage(string strGroup, string strAddress)
		{
			// The address is set before the page is made so that the load reads it.
			m_api["dev,address"] = strAddress;
			DeviceControl Page = (DeviceControl)m_Driver.NewGUI(1, strGroup);
			Page.ControlInitialize(strGroup, Convert.ToUInt16(m_api["dev,model"]), strAddress);
			Assert.Equal(0u, Page.DoDataExchange(false));
			return Page;
		}

		private static uint Save(DeviceControl Page, string strType, string strNumber)
		{
			((ComboBox)Page.ControlGet("ComboDeviceType")).SelectedItem = strType;
			Page.ControlGet("EditAddress").Text = strNumber;
			return Page.DoDataExchange(true);
		}

		/// <summary>
		/// Model "0" gives the base DeviceControl and "1" gives DeviceControlFp7; both must split
		/// and save an address the same way.
		/// </summary>
		[Theory]
		[InlineData("0", typeof(DeviceControl))]
		[InlineData("1", typeof(DeviceControlFp7))]
		public void WordPageLoadsAndSavesTheNormalisedAddress(string strModel, Type PageType)
		{
			m_api["[node],model"] = strModel;
			DeviceControl Page = OpenPage("guiworddevice", "WR12");
			Assert.IsType(PageType, Page);
			// "WR12" loads as type WR with number 12.
			Assert.Equal("WR", Page.ControlGet("ComboDeviceType").Text);
			Assert.Equal("12", Page.ControlGet("EditAddress").Text);

			// DT9 with 7 saves as "DT9000007": the type, five zeros, then the number. Reopening
			// must give DT9, not the shorter DT.
			Assert.Equal(0u, Save(Page, "DT9", "7"));
			Assert.Equal("DT9000007", m_api["dev,address"]);
			Assert.Equal("DT9", OpenPage("guiworddevice", "DT9000007").ControlGet("ComboDeviceType").Text);
		}

		[Fact]
		public void BitPageTakesTheDefaultForAnAddressThatIsNoBitDevice()
		{
			// EV3 is no bit type, so the bit page falls back to X0. It writes X0 into the setting
			// at load, before any save.
			DeviceControl Page = OpenPage("guibitdevice", "EV3");
			Assert.Equal("X", Page.ControlGet("ComboDeviceType").Text);
			Assert.Equal("0", Page.ControlGet("EditAddress").Text);
			Assert.Equal("X0", m_api["dev,address"]);
			Assert.Equal(0u, Save(Page, "Y", "10"));
			Assert.Equal("Y10", m_api["dev,address"]);
		}

		[Fact]
		public void SystemPageListsOnlyDT()
		{
			// With no address, the system page lists only DT and stores DT0.
			ComboBox Combo = (ComboBox)OpenPage("guidsystemdevice", null).ControlGet("ComboDeviceType");
			Assert.Equal(new object[] { "DT" }, Combo.Items.Cast<object>());
			Assert.Equal("DT", Combo.Text);
			Assert.Equal("DT0", m_api["dev,address"]);
		}

		[Fact]
		public void BadNumberOrUnknownGroupFailsAndKeepsTheAddress()
		{
			DeviceControl Page = OpenPage("guiworddevice", "DT5");
			// A number with letters, or an empty one, fails with 0xFFFFFFFF and leaves the stored
			// address as it was.
			Assert.Equal(0xFFFFFFFFu, Save(Page, "DT", "12a"));
			Assert.Equal(0xFFFFFFFFu, Save(Page, "DT", ""));
			Assert.Equal("DT5", m_api["dev,address"]);

			m_api["dev,address"] = "DT5";
			Page = (DeviceControl)m_Driver.NewGUI(1, "guiworddevice");
			// An unknown group given to ControlInitialize makes the load fail with the same code,
			// and the address stays.
			Page.ControlInitialize("guiunknown", 0, "DT5");
			Assert.Equal(0xFFFFFFFFu, Page.DoDataExchange(false));
			Assert.Equal("DT5", m_api["dev,address"]);
		}

		[Fact]
		public void ModelOneGivesTheFp7PageForEachDeviceGroup()
		{
			// Model "1" must give the FP7 page for each of the three device groups.
			m_api["[node],model"] = "1";
			Assert.IsType<DeviceControlFp7>(m_Driver.NewGUI(1, "guibitdevice"));
			Assert.IsType<DeviceControlFp7>(m_Driver.NewGUI(1, "guiworddevice"));
			Assert.IsType<DeviceControlFp7>(m_Driver.NewGUI(1, "guidsystemdevice"));
		}
	}
}
