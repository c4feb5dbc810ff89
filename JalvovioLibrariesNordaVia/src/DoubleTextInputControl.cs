namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Thin wrapper that passes its arguments straight to NumericTextInputControl; the default
    /// range is the full double range and three decimals.
    /// </summary>
    public class DoubleTextInputControl : NumericTextInputControl
    {
        /// <summary>
        /// Note the argument order: maxVal comes before minVal, both here and in the base call.
        /// refMaxRange and dataMaxRange are the base's maxRefVal and minRefVal, under the names callers pass.
        /// </summary>
        public DoubleTextInputControl(System.Windows.Forms.TextBox textBox = null, int decimals = 3,
                                        double maxVal = double.MaxValue, double minVal = double.MinValue,
                                        bool autoTruncate = true, string refVal = null,
                                        ReferenceData refMaxRange = null, ReferenceData dataMaxRange = null,
                                        bool useToolTip = true) : base(textBox, decimals,
                                                                        maxVal, minVal, autoTruncate, refVal,
                                                                        refMaxRange, dataMaxRange, useToolTip)
        { }
    }
}
