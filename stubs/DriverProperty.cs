// The editor's stand-in: the base of a driver's entry class, through which the editor asks the driver.
using System;
using System.Collections;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverProperty
	{
		private Hashtable m_ApiTbl = new Hashtable();

		// The editor registers each node's DriverAPI under its id.
		public void RegisterDriverAPI(uint DriverID, DriverAPI api)
		{
			m_ApiTbl[DriverID] = api;
		}

		public DriverAPI DriverAPIs(uint DriverID)
		{
			return (DriverAPI)m_ApiTbl[DriverID];
		}

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		// The editor's answer.
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			return 0;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}
	}
}
