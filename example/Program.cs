/*
 * Builds a node's default settings, registers a DriverAPI for them under id 1 and prints the
 * driver's name and maker. For each page group it asks the driver for a page, loads the page from
 * the settings and shows it in a modal dialog. The groups come from the command-line arguments, or
 * from five built-in groups when there are none. Pages save into the same DriverAPI when OK is
 * pressed. After the last dialog, the program prints every setting sorted by key, then the node
 * and serial summaries, so the listing shows what the dialogs saved.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.TORREZO.Example
{
	/// <summary>
	/// Plays the editor's part: creates the node, asks the driver and shows each page in a dialog.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			// Keys are "[section],name" strings and every value is a string. These are also the
			// values the pages' Default buttons bring back; Parity "1" is shown as Odd.
			Hashtable Defaults = new Hashtable();
			Defaults["[node],model"] = "0";
			Defaults["[node],StaNo"] = "1";
			Defaults["[node],ComHeader"] = "0";
			Defaults["[node],MonReg"] = "0";
			Defaults["[sio],BaudRate"] = "9600";
			Defaults["[sio],DataLength"] = "8";
			Defaults["[sio],Parity"] = "1";
			Defaults["[sio],StopBit"] = "1";
			DriverAPI api = new DriverAPI(Defaults);
			DriverProperty Driver = new DriverProperty();
			// Every Driver call below passes this same id 1.
			Driver.RegisterDriverAPI(1, api);

			Console.WriteLine("Name: {0}", Driver.GetPropertyName(1));
			Console.WriteLine("Maker: {0}", Driver.GetPropertyMakerName(1));

			string[] Groups = args.Length > 0 ? args : new string[] { "guimachinesio", "guiportsio", "guibitdevice", "guiworddevice", "guidsystemdevice" };
			foreach (string strGroup in Groups)
			{
				// The result is null for a group the driver has no page for, or for a result that
				// is not a DriverControl; either way the group is reported and skipped.
				DriverControl Page = Driver.NewGUI(1, strGroup) as DriverControl;
				if (Page == null)
				{
					Console.WriteLine("{0}: null", strGroup);
					continue;
				}
				// The page raises Closed when it is disposed, which happens when ShowPage disposes
				// its dialog.
				Page.Closed += delegate { Console.WriteLine("{0}: closed", strGroup); };
				// A device page needs the model and current address before its load. With the
				// defaults, the model "0" gives 0.
				DeviceControl Device = Page as DeviceControl;
				if (Device != null)
					Device.ControlInitialize(strGroup, Convert.ToUInt16(api["dev,model"]), (string)api["dev,address"]);
				// The load's result is not checked here. A failed load still shows the page.
				Page.DoDataExchange(false);
				ShowPage(Page);
			}

			ArrayList Keys = new ArrayList(api.Keys);
			// Sorting gives a stable order, which a Hashtable's key order is not.
			Keys.Sort();
			foreach (string strKey in Keys)
				Console.WriteLine("{0} = {1}", strKey, api[strKey]);
			// Summaries already end each line with a newline, so Write is used rather than
			// WriteLine.
			Console.Write(Driver.GetPropertySummary(1, "[node,summary]"));
			Console.Write(Driver.GetPropertySummary(1, "[sio,summary]"));
		}

		// A modal dialog with OK and Cancel; OK closes it only when the page saves.
		private static void ShowPage(DriverControl Page)
		{
			// Disposing the form also disposes the page it holds, which raises the page's Closed.
			using (Form Dialog = new Form())
			{
				Button bnOK = new Button();
				Button bnCancel = new Button();
				bnOK.Text = "OK";
				bnCancel.Text = "Cancel";
				// The buttons sit 8 px below the page with Cancel's right edge 8 px from the side.
				// For a 320 by 140 page, OK is at (156,148) and Cancel at (237,148), ending at 312
				// px.
				bnOK.SetBounds(Page.Width - 164, Page.Height + 8, 75, 23);
				bnCancel.SetBounds(Page.Width - 83, Page.Height + 8, 75, 23);
				bnCancel.DialogResult = DialogResult.Cancel;
				// OK has no DialogResult of its own, so the dialog stays open unless the save
				// succeeds.
				bnOK.Click += delegate
				{
					// Any nonzero result (the tests see 0xFFFFFFFF for a bad address) keeps the
					// dialog open so the entry can be corrected.
					if (Page.DoDataExchange(true) == 0)
						Dialog.DialogResult = DialogResult.OK;
					else
						MessageBox.Show(Dialog, "The entry is invalid.", Page.Group);
				};
				Dialog.Text = Page.Group;
				// The 39 px under the page hold the 23 px buttons with 8 px of margin above and
				// below.
				Dialog.ClientSize = new Size(Page.Width, Page.Height + 39);
				// Enter goes through OK's save check; Esc closes without saving.
				Dialog.AcceptButton = bnOK;
				Dialog.CancelButton = bnCancel;
				Dialog.Controls.Add(Page);
				Dialog.Controls.Add(bnOK);
				Dialog.Controls.Add(bnCancel);
				Dialog.ShowDialog();
			}
		}
	}
}
