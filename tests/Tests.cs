/*
 * Steps a CustomRxTxUpdown up and down, types a value, then edits its box, throwing on the first
 * unexpected result.
 */
using System;
using System.Windows.Forms;
public class Tests
{
	public static void Main()
	{
		CustomRxTxUpdown.CustomRxTxUpdown updown = new CustomRxTxUpdown.CustomRxTxUpdown { Increment = 0.0125m, Value = 46.523m };
		updown.UpButton();
		if (updown.Value != 46.525m)
			throw new Exception("Step up");
		updown.DownButton();
		if (updown.Value != 46.5125m)
			throw new Exception("Step down");
		updown.Text = "46.5234567";
		if (updown.Value != 46.523455m)
			throw new Exception("Typed entry");
		TextBox box = (TextBox)updown.Controls[1];
		// Expects the edit to leave no undo history.
		box.SelectedText = "1";
		if (box.CanUndo)
			throw new Exception("Undo");
	}
}
