/*
 * Creates the property-page controls for this driver and supplies its summary, name and maker name
 * to the editing framework. NewGUI maps a group string to a control, choosing the device control
 * variant from the "dev,model" value, then gives it the driver's API table and the group.
 * GetPropertySummary builds a short-lived control through NewGUI only to read its summary text.
 * The name getters read the String resources embedded in this assembly.
 */
using System;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using System.Reflection;
using System.Resources;

namespace ComSystem.Drivers.TORREZO
{
	/// <summary>
	/// DriverProperty の概要の説明です。
	/// </summary>
	public class DriverProperty : ComSystem.BaseClasses.EditDriver.DriverProperty
    {
        public DriverProperty()
        {
        }

        //プロパティページ作成処理
        //Group:作成するプロパティページを示す文字列
        //      guimachinesioはMACHINE-SIO状態確認時のダイアログ作成を示す
        //      guiportsioはPORT-SIO状態確認時のダイアログ作成を示す
        //      guibitdeviceはビットデバイスプロパティ作成を示す
        //      guiworddeviceはワードデバイスプロパティ作成を示す
        //      guidsystemdeviceはシステムデバイスプロパティ作成を示す
        public override ComSystem.BaseClasses.EditDriver.IDriverControl NewGUI( uint DriverID, string Group)
        {
            // The model is read before the group is checked, so it is looked up for every group,
            // even the SIO dialogs that ignore it.
            short sModel = Convert.ToInt16( DriverAPIs( DriverID )["dev,model"] );

            // MACHINE-SIO状態確認のダイアログ作成
            // PORT-SIO状態確認のダイアログ作成
            IDriverControl dctrl = null;
            if( Group == "guiportsio" ){
                dctrl = new PortSIOControl();
            }else if( Group == "guimachinesio" ){
                dctrl =  new MachineSIOControl();
            }else if( Group == "guibitdevice" ){
                // Model 0 selects DeviceControl and any other value, for example 1, selects
                // DeviceControlFp7; the bit, word and system groups make the same choice and
                // differ only in the Group set below.
                if( sModel == 0 ){
                    dctrl = new DeviceControl();
                }else{
                    dctrl = new DeviceControlFp7();
                }
            }else if( Group == "guiworddevice" ){
                if( sModel == 0 ){
                    dctrl = new DeviceControl();
                }else{
                    dctrl = new DeviceControlFp7();
                }
            }else if( Group == "guidsystemdevice" ){
                if( sModel == 0 ){
                    dctrl = new DeviceControl();
                }else{
                    dctrl = new DeviceControlFp7();
                }
            }
            // An unrecognised group string leaves dctrl null, and null is returned, so callers
            // must check the result.
            if( dctrl == null ){
                return null;
            }
            ((DriverControl)dctrl).DriverAPIs = DriverAPIs(DriverID);
            ((DriverControl)dctrl).Group = Group;
            return dctrl;
        }

        public override uint InQuiry( uint DriverID, string Key )
        {
            return base.InQuiry (DriverID, Key);
        }

        //======================================
        // Summary情報表示用ユーザ部品取得処理 
        //======================================
        public override object GetPropertySummary(uint DriverID, string strKey)
        {
            DriverControl ctrl = null;

            switch( strKey ){
            case "[node,summary]":
                ctrl = NewGUI( DriverID, "guimachinesio" ) as DriverControl;
                break;
            case "[sio,summary]":
                ctrl = NewGUI( DriverID, "guiportsio" ) as DriverControl;
                break;
            }

            // Only the node and SIO summary keys create a control; any other key returns null. The
            // using block disposes the control right after GetSummary, which for MachineSIOControl
            // also raises its closed notification.
            if(ctrl == null)
                return null;
            else
                using( ctrl )
                    return ctrl.GetSummary();
        }

		//======================================
		// ドライバ名取得要求
		//======================================
		public override object GetPropertyName( uint DriverID )
		{
			// The resource base name is the namespace plus ".String", here
			// ComSystem.Drivers.TORREZO.String, in this assembly; a new ResourceManager is built
			// on every call.
			string strFileName = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager rm = new ResourceManager(strFileName, Assembly.GetExecutingAssembly());

			return rm.GetString("Name");
		}

		//======================================
		// ドライバメーカ名取得要求
		//======================================
		public override object GetPropertyMakerName( uint DriverID )
		{
			string strFileName = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager rm = new ResourceManager(strFileName, Assembly.GetExecutingAssembly());

			return rm.GetString("MakerName");
		}
    }
}
