/*
 * Numeric box with six decimals whose step override snaps values to grids: direction 0 to
 * multiples of 0.000005, while 1 and 2 move to the next Minimum-based Increment point above or
 * below.
 */
using System;
using CustomNumericUpDown;
namespace CustomRxTxUpdown
{
	public partial class CustomRxTxUpdown : CustomNumericUpDown.CustomNumericUpDown
	{
		private const int TIME1 = 1000000;

		public CustomRxTxUpdown() : base()
		{
			DecimalPlaces = 6;
			MaxInputLength = 15;
			BlankAllowed = false;
			CanUndoText = false;
		}

		protected override void IncrementValue(decimal inputValue, int direction, ref decimal outputValue)
		{
			long counter = 0;
			switch (direction)
			{
				case 0:
					// Truncates and drops the sign: 1.2345678 gives counter 246913, so output
					// 1.234565.
					counter = (long)Math.Abs(inputValue * TIME1 / 5m);
					outputValue = counter * 5m / TIME1;
					break;
				case 1:
					// Floor plus one always lands strictly above the input, even when it already
					// sits on the grid.
					counter = (long)Math.Floor((double)((inputValue - Minimum) / Increment));
					outputValue = Minimum + Increment * (counter + 1);
					break;
				case 2:
					counter = (long)Math.Ceiling((double)((inputValue - Minimum) / Increment));
					outputValue = Minimum + Increment * (counter - 1);
					break;
			}
		}
	}
}
