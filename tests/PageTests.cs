/*
 * Checks the node page and the port page: loading settings into controls, saving them back, the
 * Default button and the summaries. On the node page the series governs the other controls. Series
 * 0 disables the FP7 header and keeps the station number at 99 or below. Changing the series
 * resets the header to short and the station to 1. A Default click changes only the controls; the
 * settings change on the next save.
 */
using System;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

namespace ComSystem.Drivers.TORREZO.Tests
{
	public class PageTests : NodeTests
	{
		/// <summary>
		/// Every load here must succeed, returning 0.
		/// </summary>
		private DriverControl OpenPage(string strGroup)
		{
			DriverControl Page = (DriverControl)m_Driver.NewGUI(1, strGroup);
			Assert.Equal(0u, Page.DoDataExchange(false));
			return Page;
		}

		[Fact]
		public void NodePageLoadsSeriesOneAndSavesTheResetOfSeriesZero()
		{
			// Station 500 and header 2 (FP7) are values only series 1 accepts.
			m_api["[node],model"] = "1";
			m_api["[node],StaNo"] = "500";
			m_api["[node],ComHeader"] = "2";
			m_api["[node],MonReg"] = "1";
			DriverControl Page = OpenPage("guimachinesio");
			Assert.IsType<MachineSIOControl>(Page);
			ComboBox cbSeries = (ComboBox)Page.ControlGet("cbSeries");
			NumericUpDown udStaNo = (NumericUpDown)Page.ControlGet("udStaNo");
			// Model "1" selects list position 1, header "2" checks rbFp7 and MonReg "1" checks
			// chMonReg.
			Assert.Equal(1, cbSeries.SelectedIndex);
			Assert.True(((RadioButton)Page.ControlGet("rbFp7")).Checked);
			Assert.Equal(500m, udStaNo.Value);
			Assert.True(((CheckBox)Page.ControlGet("chMonReg")).Checked);

			// Switching to series 0 resets the header and station on the controls at once, before
			// any save. The save then writes "0", "0" and "1", and leaves MonReg at "1".
			cbSeries.SelectedIndex = 0;
			Assert.True(((RadioButton)Page.ControlGet("rbShort")).Checked);
			Assert.Equal(1m, udStaNo.Value);
			Assert.Equal(0u, Page.DoDataExchange(true));
			Assert.Equal("0", m_api["[node],model"]);
			Assert.Equal("0", m_api["[node],ComHeader"]);
			Assert.Equal("1", m_api["[node],StaNo"]);
			Assert.Equal("1", m_api["[node],MonReg"]);
		}

		[Fact]
		public void NodePageSeriesZeroTakesNoThirdHeaderNorStationAbove99()
		{
			// The model stays "0", so both values are out of range. The load must bring them
			// within range, and the save writes the corrected values.
			m_api["[node],StaNo"] = "500";
			m_api["[node],ComHeader"] = "2";
			DriverControl Page = OpenPage("guimachinesio");
			Assert.True(((RadioButton)Page.ControlGet("rbShort")).Checked);
			Assert.False(((RadioButton)Page.ControlGet("rbFp7")).Enabled);
			Assert.True(((NumericUpDown)Page.ControlGet("udStaNo")).Value <= 99);
			Page.DoDataExchange(true);
			Assert.Equal("0", m_api["[node],ComHeader"]);
			Assert.True(int.Parse((string)m_api["[node],StaNo"]) <= 99);
		}

		[Fact]
		public void NodePageDefaultShowsTheDefaultsAndSavesThemOnlyOnSave()
		{
			m_api["[node],StaNo"] = "42";
			m_api["[node],ComHeader"] = "1";
			DriverControl Page = OpenPage("guimachinesio");
			((Button)Page.ControlGet("bnDefault")).PerformClick();
			Assert.Equal(1m, ((NumericUpDown)Page.ControlGet("udStaNo")).Value);
			Assert.True(((RadioButton)Page.ControlGet("rbShort")).Checked);
			Assert.Equal("42", m_api["[node],StaNo"]);
			Page.DoDataExchange(true);
			Assert.Equal("1", m_api["[node],StaNo"]);
			Assert.Equal("0", m_api["[node],ComHeader"]);
		}

		[Fact]
		public void PortPageLoadsSavesAndTakesDefaults()
		{
			// Each setting is given a non-default value so the load can be seen. Parity "2"
			// selects position 2, since parity is stored by position.
			m_api["[sio],BaudRate"] = "19200";
			m_api["[sio],DataLength"] = "7";
			m_api["[sio],Parity"] = "2";
			m_api["[sio],StopBit"] = "2";
			DriverControl Page = OpenPage("guiportsio");
			Assert.Equal("19200", Page.ControlGet("cbBaudRate").Text);
			Assert.Equal("7", Page.ControlGet("cbDataLength").Text);
			Assert.Equal(2, ((ComboBox)Page.ControlGet("cbParity")).SelectedIndex);
			Assert.Equal("2", Page.ControlGet("cbStopBit").Text);

			((ComboBox)Page.ControlGet("cbBaudRate")).SelectedIndex = 6;
			Page.DoDataExchange(true);
			Assert.Equal("115200", m_api["[sio],BaudRate"]);
			Assert.Equal("2", m_api["[sio],Parity"]);

			((Button)Page.ControlGet("bnDefault")).PerformClick();
			Assert.Equal("9600", Page.ControlGet("cbBaudRate").Text);
			Assert.Equal("115200", m_api["[sio],BaudRate"]);
			Page.DoDataExchange(true);
			Assert.Equal("9600", m_api["[sio],BaudRate"]);
			Assert.Equal("1", m_api["[sio],Parity"]);
		}

		[Fact]
		public void SummariesShowTheTitledSettingsAsThePagesShowThem()
		{
			// Each summary line pairs a title with the text its control shows. Model "0" shows
			// Standard, header "1" shows Long and parity "1" shows Odd. A key with no page gives
			// null.
			m_api["[node],StaNo"] = "12";
			m_api["[node],ComHeader"] = "1";
			string NL = Environment.NewLine;
			Assert.Equal("Series: Standard" + NL + "Station No.: 12" + NL + "Header: Long" + NL, m_Driver.GetPropertySummary(1, "[node,summary]"));
			Assert.Equal("Baud rate: 9600" + NL + "Data length: 8" + NL + "Parity: Odd" + NL + "Stop bit: 1" + NL, m_Driver.GetPropertySummary(1, "[sio,summary]"));
			Assert.Null(m_Driver.GetPropertySummary(1, "[dev,summary]"));
		}
	}
}
