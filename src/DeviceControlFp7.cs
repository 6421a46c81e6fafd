using System;

namespace ComSystem.Drivers.TORREZO
{
	/// <summary>
	/// The device address page for the FP7 series (model 1).
	/// </summary>
	public class DeviceControlFp7 : DeviceControl
	{
	}
}
