/*
 * Shows a Flash movie in a form and passes each FSCommand the movie raises to sfUI.Command.
 */
using System;
using System.Windows.Forms;
using AxShockwaveFlashObjects;

namespace SharpFlash{
	public class sfMain{
		[STAThread]
		public static void Main(string[] args) {
			Form form = new Form();
			AxShockwaveFlash flashApp = new AxShockwaveFlash();
			form.Controls.Add(flashApp);
			// sfUI.Command takes the argument list before the command name.
			flashApp.FSCommand += (command, list) => sfUI.Command(form, flashApp, list, command);
			flashApp.LoadMovie(args[0]);
			Application.Run(form);
		}
	}
}
