using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Jalvovio.Libraries.NordaVia {
    public class NumericTextInputControl: TextInputControl {

        protected ReferenceData maxRefVal;
        protected ReferenceData minRefVal;

        protected dynamic MaxInputVal { get; set; }
        protected dynamic MinInputVal { get; set; }

        protected int decimals;

        private Regex regex;

        private bool fixedToolTip;

        /// <summary>
        /// This doesn't work if max and min are doubles and it appears to be a problem with converting between dynamic and regular numbers!!!
        /// For example: max.length isn't calculated correctly.
        /// </summary>
        public NumericTextInputControl(TextBox textBox, int decimals, dynamic max, dynamic min, bool autoTruncate = true, string refVal = null, 
            ReferenceData maxRefVal = null, ReferenceData minRefVal = null, bool useToolTip = true): base(textBox, 25) {
            this.DefaultValue = refVal;
            this.UseToolTip = useToolTip;
            this.decimals = decimals;
            this.maxRefVal = maxRefVal;
            this.minRefVal = minRefVal;
            this.AutoTruncate = autoTruncate;
            this.UpdateColor = true;

            this.MinInputVal = min;
            this.MaxInputVal = max;

            int maxMinLength = MinInputVal.ToString().Length > MaxInputVal.ToString().Length ? MinInputVal.ToString().Length : MaxInputVal.ToString().Length;

            // regular expression to cut off extra characters, but allow length of min and max to include sign
            this.updateRegex(max, min, decimals);

            // Without truncation the regex is rebuilt from double.MaxValue and double.MinValue, so
            // it no longer limits the digit count and range errors are shown instead.
            if (!this.AutoTruncate) {
                //disable regex
                updateRegex(double.MaxValue, double.MinValue, decimals);
            }

            this.updateToolTip();

            this.CheckDuplicate();
        }

        private void updateToolTip() {
           
            if ((this.textBox != null) && this.UseToolTip) {
                String toolTipText = LanguageControl.Translations.ActualValue + ": " + this.DefaultValue + Environment.NewLine;

                // The range line is left out only when both limits are the double extremes,
                // meaning no range was given.
                if ((this.MaxInputVal != double.MaxValue) || (this.MinInputVal != double.MinValue)) {
                    toolTipText += LanguageControl.Translations.ValidRange + ": " + StringUtils.GetDoubleString(this.MinInputVal, decimals, fixedDecimals: true) + " ... " + StringUtils.GetDoubleString(this.MaxInputVal, decimals, fixedDecimals: true);
                }

                this.toolTip.ReshowDelay = 100;

                ControlAccessMethods.SetToolTip(this.textBox, this.toolTip, toolTipText);
            }
        }

        private void updateRegex(dynamic max, dynamic min, int decimals) {
            // True max and min lengths
            int maxMinLengthMin = ((int)min).ToString().Length;
            int maxMinLengthMax = ((int)max).ToString().Length;

            // get the longest length of the two
            int maxMinLength = maxMinLengthMin > maxMinLengthMax ? maxMinLengthMin : maxMinLengthMax;

            this.regex = StringUtils.GetMatchValueRegex(maxMinLength, decimals, StringUtils.NumberStyle.PositiveAndNegative);
        }

        protected override void reflectChanges() {
            // First, update the max and min values in case they were connected to a reference
            if (this.maxRefVal != null) {
                double val = 0;
                StringUtils.ParseDouble(this.maxRefVal.GetValue().ToString(), out val);
                this.MaxInputVal = val;
            }

            if (this.minRefVal != null) {
                double val = 0;
                StringUtils.ParseDouble(this.minRefVal.GetValue().ToString(), out val);
                this.MinInputVal = val;
            }

            // Get a numeric value from the input string
            double numVal = 0;
            // The regex match trims the typed text to the allowed integer width and decimals; an
            // empty match leaves numVal at 0 when the parse fails.
            String inputVal = this.regex.Match(this.textBox.Text).Value; ;

            StringUtils.ParseDouble(inputVal, out numVal);

            // Now check that the numeric value is within the max-min range provided
            int selectionStart = ControlAccessMethods.GetSelectionStart(this.textBox) - (this.textBox.Text.Length - inputVal.Length);

            if (this.isOutOfRange(numVal)) {
                if (this.AutoTruncate) {

                    // Clamps the value and continues, so the clipped text is written below and the
                    // duplicate check still runs on it.
                    inputVal = this.limitToMaxMinRange(numVal).ToString();

                } else {
                    // Otherwise, mark as bad input
                    ControlAccessMethods.SetText(this.textBox, inputVal);
                    ControlAccessMethods.SetBackColor(this.textBox, this.OutOfRangeColor);

                    // Notify of bad input
                    this.editStateChanged(TextInputControlEditState.OUT_OF_RANGE);

                    if (this.UseToolTip) {
                        this.fixedToolTip = true;
                        this.toolTip.UseFading = true;
                        string toolTipString = LanguageControl.Translations.OutOfBounds + "! " + LanguageControl.Translations.ValidRange + ": " + StringUtils.GetDoubleString(this.MinInputVal, decimals, fixedDecimals: true) + " ... " + StringUtils.GetDoubleString(this.MaxInputVal, decimals, fixedDecimals: true);
                        ControlAccessMethods.ShowToolTip(this.textBox, this.toolTip, toolTipString);
                    }

                    this.setSelectionStart(selectionStart);
                    // Returning here skips the duplicate check and the normal back color update,
                    // so the out-of-range color stays until the value is back in range.
                    return;
                }
            } else {
                // The fixed warning tooltip is hidden only once, on the first in-range edit after
                // a warning, and then the normal tooltip is restored.
                if (this.UseToolTip && this.fixedToolTip) {
                    this.fixedToolTip = false;
                    ControlAccessMethods.HideToolTip(this.textBox, this.toolTip);
                    this.updateToolTip();
                }
            }

            // The caret is shifted left by the number of characters removed, so after trimming
            // "12345" to "1234" with the caret at 5 it lands at 4.
            int newSelectionStart = ControlAccessMethods.GetSelectionStart(this.textBox) - (this.textBox.Text.Length - inputVal.Length);

            ControlAccessMethods.SetText(this.textBox, inputVal);
            this.setSelectionStart(newSelectionStart);

            // A duplicate is marked with the same color as an out-of-range value and raises
            // IS_DUPLICATE instead.
            if (CheckDuplicate()) {
                ControlAccessMethods.SetText(this.textBox, inputVal);
                ControlAccessMethods.SetBackColor(this.textBox, this.OutOfRangeColor);

                // Notify of bad input
                this.editStateChanged(TextInputControlEditState.IS_DUPLICATE);

                if (this.UseToolTip) {
                    this.fixedToolTip = true;
                    this.toolTip.UseFading = true;
                    string toolTipString = LanguageControl.Translations.OutOfBounds + "! " + LanguageControl.Translations.ValidRange + ": " + StringUtils.GetDoubleString(this.MinInputVal, decimals, fixedDecimals: true) + " ... " + StringUtils.GetDoubleString(this.MaxInputVal, decimals, fixedDecimals: true);
                    ControlAccessMethods.ShowToolTip(this.textBox, this.toolTip, toolTipString);
                }

                this.setSelectionStart(selectionStart);
                return;

            }
            else {
                this.updateBackColor();
                this.updateToolTip();
            }
        }

        /// <summary>
        /// Checks to see if there was a change to this input control
        /// </summary>
        /// <returns>bool telling whether this input control is changed</returns>
        protected override bool isValueChanged() {

            double newVal = 0;
            double origVal = 0;

            // check to make sure the current value is different from any reference value
            if (this.textBox.Text == (this.DefaultValue as String)) {
                // No change
                return false;
            }

            // also, it might just be the decimal point
            if (this.DefaultValue != null) {
                if (StringUtils.ParseDouble(this.textBox.Text, out newVal) == true) {
                    if (StringUtils.ParseDouble(this.DefaultValue.ToString(), out origVal) == true) {
                        if (newVal == origVal) {
                            // No change
                            return false;
                        }
                    }
                }
            }

            // we've checked all the possibilities, so its okay return true, saying there is a change!
            return true;
        }

        /// <summary>
        /// Both limits are inclusive, so a value equal to MinInputVal or MaxInputVal is in range.
        /// </summary>
        protected bool isOutOfRange(double value) {
            return (value > MaxInputVal || value < MinInputVal);
        }

        /// <summary>
        /// Applies the max and then the min, so if min exceeds max the result is min.
        /// </summary>
        protected double limitToMaxMinRange(double value) {
            value = (value > MaxInputVal) ? MaxInputVal : value;
            value = (value < MinInputVal) ? MinInputVal : value;
            return value;
        }
    }
}
