/*
 * Integer version of the numeric text input: it passes 0 decimals to the base and forwards int
 * bounds, with maxVal before minVal, and the other settings unchanged.
 */
namespace Jalvovio.Libraries.NordaVia
{
    public class IntTextInputControl : NumericTextInputControl
    {
        public IntTextInputControl(System.Windows.Forms.TextBox textBox = null, int maxVal = int.MaxValue,
                                        int minVal = int.MinValue, bool autoTruncate = true, string refVal = null,
                                        ReferenceData maxRefVal = null, ReferenceData minRefVal = null,
                                        bool useToolTip = true) : base(textBox, 0,
                                                                        maxVal, minVal, autoTruncate, refVal,
                                                                        maxRefVal, minRefVal, useToolTip)
        { }
    }
}
