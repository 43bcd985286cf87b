// Stand-in for the Flash Player control: SetVariable prints "name = value"; LoadMovie plays
// a text file of "command args" lines, each raised as FSCommand in order.
using System;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects{
	public class AxShockwaveFlash : Control{
		public event Action<string, string> FSCommand;

		public void SetVariable(string name, string value) {
			Console.WriteLine(name + " = " + value);
		}

		public void LoadMovie(string url) {
			foreach(string line in File.ReadAllLines(url)) {
				string[] call = line.Split(new char[] {' '}, 2);
				FSCommand(call[0], call[1]);
			}
		}
	}
}
