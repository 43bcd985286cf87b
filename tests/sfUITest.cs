/*
 * Drives sfUI.Command on a form, capturing the console output where the stub control prints
 * variables, and checks addButton and an unknown command.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using SharpFlash;
using Xunit;

public class sfUITest{
	[Fact]
	public void CommandAddsButtonOrIgnoresUnknown() {
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		Form form = new Form();
		// Per the asserts, the list gives text, name, x and y, then callback id 7 after the bar.
		sfUI.Command(form, new AxShockwaveFlash(), "Go,go,10,20|7", "addButton");
		Control button = form.Controls["go"];
		Assert.Equal("Go", button.Text);
		Assert.Equal(new System.Drawing.Point(10, 20), button.Location);
		Assert.Contains("$SFData = <sf><callback><id>7</id><args><arg><wddxPacket version='1.0'><header/><data><boolean value='true'/>", console.ToString());
		sfUI.Command(form, new AxShockwaveFlash(), "", "play");
		Assert.Single(form.Controls);
	}
}
