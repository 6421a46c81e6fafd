using System;
using System.Collections;
using ComSystem.BaseClasses.EditDriver;
using Xunit;

// WinForms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComSystem.Drivers.TORREZO.Tests
{
	public class DriverTests
	{
		// A node with its default settings, registered under id 1 as the editor does.
		internal static DriverProperty NewDriver(out DriverAPI api)
		{
			Hashtable Defaults = new Hashtable();
			Defaults["[node],model"] = "0";
			Defaults["[node],StaNo"] = "1";
			Defaults["[node],ComHeader"] = "0";
			Defaults["[node],MonReg"] = "0";
			Defaults["[sio],BaudRate"] = "9600";
			Defaults["[sio],DataLength"] = "8";
			Defaults["[sio],Parity"] = "1";
			Defaults["[sio],StopBit"] = "1";
			api = new DriverAPI(Defaults);
			DriverProperty Driver = new DriverProperty();
			Driver.RegisterDriverAPI(1, api);
			return Driver;
		}

		[Fact]
		public void NameAndMakerComeFromTheStringResource()
		{
			DriverAPI api;
			DriverProperty Driver = NewDriver(out api);
			Assert.Equal("TORREZO Serial", Driver.GetPropertyName(1));
			Assert.Equal("TORREZO", Driver.GetPropertyMakerName(1));
		}

		[Fact]
		public void NewGUIHandsThePageTheNodeAndGroupOrGivesNull()
		{
			DriverAPI api;
			DriverProperty Driver = NewDriver(out api);
			PortSIOControl Page = Assert.IsType<PortSIOControl>(Driver.NewGUI(1, "guiportsio"));
			Assert.Same(api, Page.DriverAPIs);
			Assert.Equal("guiportsio", Page.Group);
			Assert.Null(Driver.NewGUI(1, "guiunknown"));
			Assert.Equal(0u, Driver.InQuiry(1, "any"));
		}
	}
}
