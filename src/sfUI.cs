/*
 * Turns text commands from an embedded Flash movie into Windows Forms buttons: Command dispatches
 * on the method name, and addButton parses the arguments, adds the button and reports a
 * WDDX-serialized true back to Flash through "$SFData".
 */
using System;

using Mueller.Wddx;
using System.Windows.Forms;

namespace SharpFlash{
	public class sfUI{
		private static Mueller.Wddx.WddxSerializer wddxSerializer = new Mueller.Wddx.WddxSerializer();

		public sfUI() {
		}

		
		public static void Command( System.Windows.Forms.Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list, string method) 
		{
			switch(method) {
				case "addButton":
					addButton(form, flashApp, list);
					break;
				default:
					// Unknown method names are ignored.
					return;
			}
		}

		public static void addButton(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list) 
		{
			string command = list.Split(new char[] {'|'})[0];
			string[] args = command.Split(new char[] {','});
			string name = args[0];
			string resultId = args[1];
			// Fewer than four comma fields throw IndexOutOfRangeException, and non-numeric
			// coordinates throw FormatException.
			int x = Int32.Parse(args[2]);
			int y = Int32.Parse(args[3]);
			// For "OK,btn1,10,20|7" the callback id is "7"; without a '|', IndexOf gives -1, so
			// the whole list becomes the id.
			string wddxInvokeId = list.Substring(list.IndexOf("|") +1);

			Button button = new Button();
			button.Name = resultId;
			button.Location = new System.Drawing.Point(x,y);
			button.Text = name;
			button.Visible = true;

			form.Controls.Add(button);
			System.Console.WriteLine("added button with text = " + args[0]);
			flashApp.SetVariable("$SFData", "<sf><callback><id>" + wddxInvokeId +"</id><args><arg>" + wddxSerializer.Serialize(true) + "</arg></args></callback></sf>");

		}




	}
}
