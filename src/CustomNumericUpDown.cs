/*
 * Spin box whose values come from a subclass's IncrementValue, clamped to Minimum..Maximum: up,
 * down and validated typed text all pass through ApplyIncrement with direction 1, 2 or 0. Blank
 * text and dropping the edit box's undo history are optional.
 */
using System;
using System.Windows.Forms;
namespace CustomNumericUpDown
{
	public abstract class CustomNumericUpDown : NumericUpDown
	{
		public int MaxInputLength
		{
			// Relies on the inner edit box being Controls[1].
			get { return ((TextBox)Controls[1]).MaxLength; }
			set { ((TextBox)Controls[1]).MaxLength = value; }
		}

		public bool BlankAllowed { get; set; } = true;

		public bool CanUndoText { get; set; } = true;

		protected abstract void IncrementValue(decimal inputValue, int direction, ref decimal outputValue);

		public override void UpButton()
		{
			ApplyIncrement(1);
		}

		public override void DownButton()
		{
			ApplyIncrement(2);
		}

		protected override void ValidateEditText()
		{
			if (BlankAllowed && Text == "")
			{
				// Clearing UserEdit keeps OnLostFocus from validating the blank again.
				UserEdit = false;
				return;
			}
			base.ValidateEditText();
			ApplyIncrement(0);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			if (UserEdit)
				ValidateEditText();
			base.OnLostFocus(e);
		}

		protected override void OnTextBoxTextChanged(object source, EventArgs e)
		{
			if (!CanUndoText)
				((TextBox)source).ClearUndo();
			base.OnTextBoxTextChanged(source, e);
		}

		private void ApplyIncrement(int direction)
		{
			decimal outputValue = Value;
			IncrementValue(outputValue, direction, ref outputValue);
			// For example, 120 with Maximum 100 becomes 100.
			Value = Math.Max(Minimum, Math.Min(Maximum, outputValue));
		}
	}
}
