/*
 * Wraps a WinForms TextBox, tracks its text, and has its background coloured to show whether the
 * text is too long, differs from a default value, or duplicates a sibling field. Each time the
 * state is worked out, the result is reported through returnEvent. SetTextBox hooks TextChanged,
 * so every edit runs reflectChanges, which either flags OUT_OF_RANGE or falls through to
 * updateBackColor. CheckDuplicate runs only when a caller invokes it. It sets
 * isControlValueDuplicate, which updateBackColor reads on later edits. Dispose unhooks the handler
 * and releases the tooltip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Jalvovio.Libraries.NordaVia
{
    public class TextInputControl : IDisposable
    {
        /// <summary>
        /// Guards Dispose so that unhooking and tooltip disposal happen at most once.
        /// </summary>
        private Boolean disposed;   // false by default
        /// <summary>
        /// Text strictly longer than this is out of range; the constructor's default is 25, and the
        /// setter is reachable only inside the assembly.
        /// </summary>
        public int MaxLength { get; internal set; }
        public bool UseToolTip = true;
        protected ToolTip toolTip = new ToolTip();
        public bool AutoTruncate = true;
        public bool UpdateRefDataOnValid = true;
        public bool UpdateColor = true;
        public Color OutOfRangeColor = Color.Red;
        public Color DataChangedColor = Color.Yellow;
        public Color NormalColor = Color.White;

        /// <summary>
        /// Raised on every evaluation, including repeated OK states, so subscribers get each check
        /// and not only transitions.
        /// </summary>
        public event EventHandler<TextInputControlEditStateEventArg> returnEvent;

        protected TextBox textBox;

        /// <summary>
        /// isValueChanged reads this with 'as string', so a non-string value becomes null and the
        /// text is compared against null.
        /// </summary>
        public virtual Object DefaultValue { get; set; }

        protected bool invalidInput;

        /// <summary>
        /// When called from here, SetTextBox raises OK before anyone can have subscribed, so that
        /// first notification reaches no handler.
        /// </summary>
        public TextInputControl(TextBox textBox = null, int maxLength = 25)
        {
            this.MaxLength = maxLength;
            this.SetTextBox(textBox);
        }

        protected void editStateChanged(TextInputControlEditState e)
        {
            // Copying the delegate first means a subscriber removed between the null check and the
            // call cannot cause a null invocation.
            var handler = this.returnEvent;
            if (handler != null)
            {
                handler(this, new TextInputControlEditStateEventArg(e));
            }
        }

        public void Dispose()
        {
            // Call the virtual Dispose method. Pass true as the parameter.
            this.Dispose(true);
            // Call GC.SuppressFinalize to take this object off the finalization queue 
            // and prevent finalization code for this object from executing a second time.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (this.textBox != null)
                {
                    // Unhooks so the textbox stops calling into this instance after disposal.
                    this.textBox.TextChanged -= TextChanged;
                }
                toolTip.Dispose();
                // Indicate that the instance has been disposed.
                this.disposed = true;
            }
        }


        public  void TextChanged(object sender, EventArgs e)
        {
            // Detaching around reflectChanges means any TextChanged raised while it runs is not
            // handled again, and the handler is restored afterwards.
            this.textBox.TextChanged -= new EventHandler(this.TextChanged);
            this.reflectChanges();
            this.textBox.TextChanged += new EventHandler(this.TextChanged);
        }


        /// <summary>
        /// Lets callers force a re-evaluation without a text change, for example after changing
        /// DefaultValue or running CheckDuplicate.
        /// </summary>
        public void ReflectChanges()
        {
            this.reflectChanges();
        }


        /// <summary>
        /// A null argument keeps whatever textbox is already held, but the OK state is still
        /// raised.
        /// </summary>
        public void SetTextBox(TextBox textBox)
        {
            if (textBox != null)
            {
                this.textBox = textBox;
                this.textBox.TextChanged += new EventHandler(this.TextChanged);
                ControlAccessMethods.SetBackColor(textBox, this.NormalColor);
            }
            this.editStateChanged(TextInputControlEditState.OK);
        }

        protected virtual void reflectChanges()
        {
            // Example with MaxLength 25: 26 characters give OUT_OF_RANGE, while exactly 25 go on
            // to updateBackColor. A null textbox also goes there.
            if (this.textBox != null && this.textBox.Text.Length > this.MaxLength)
            {
                ControlAccessMethods.SetBackColor(this.textBox, this.OutOfRangeColor);
                this.editStateChanged(TextInputControlEditState.OUT_OF_RANGE);
            }
            else
            {
                this.updateBackColor();
            }
        }


        protected virtual bool isValueChanged()
        {
            return this.textBox.Text != this.DefaultValue as string;
        }

        /// <summary>
        /// Written only by CheckDuplicate and read by updateBackColor, so it can go stale until
        /// CheckDuplicate is called again.
        /// </summary>
        public bool isControlValueDuplicate = false;
        /// <summary>
        /// Returns true only for a visible, enabled "_InpSec" box inside one of seven named tables
        /// whose parsed value equals that of another visible, enabled box named
        /// txtAO{group}_InpSec1 to 5 under the same parent. This method colours the box but raises
        /// no event. Boxes that fail the early checks leave isControlValueDuplicate untouched.
        /// </summary>
        public bool CheckDuplicate()
        {
            bool bRtnValue = false;

            if (this.textBox == null) return false;
            if (this.textBox.Parent == null) return false;
            if (this.textBox.Parent.Name == null) return false;

            string parentName = textBox.Parent.Name;

            int nGroupIndex = 0;
            if (parentName.StartsWith("tblAO") == false) return false;

            switch (parentName)
            {
                case "tblAO1_3rd":
                    nGroupIndex = 1;
                    break;
                case "tblAO2_3rd":
                    nGroupIndex = 2;
                    break;
                case "tblAO3_3rd":
                    nGroupIndex = 3;
                    break;
                case "tblAO4_3rd":
                    nGroupIndex = 4;
                    break;
                case "tblAO5_3rd":
                    nGroupIndex = 5;
                    break;
                case "tblAO6_3rd":
                    nGroupIndex = 6;
                    break;
                case "tblAOLT10_3rd":
                    nGroupIndex = 7;
                    break;
                default:
                    nGroupIndex = 0;
                    break;
            }

            if (nGroupIndex > 0)
            {
                if (textBox != null)
                {
                    // Example: "txtAO1_InpSec1" has 14 characters with "_InpSec" at index 6, and
                    // "txtAOLT10_InpSec1" has 17 characters with it at index 9.
                    if (textBox.Name.Length==14 || textBox.Name.Length==17)
                    {
                        // InpSec
                        if ((textBox.Name.Substring(6, 7) == "_InpSec")
                            || (textBox.Name.Length == 17 && textBox.Name.Substring(9, 7) == "_InpSec"))
                        {
                            if (textBox.Visible == true && textBox.Enabled == true)
                            {
                                double dValue = StringUtils.ParseAndGetDouble(textBox.Text);
                                double dCVTime;
                                string strGroupNo;
                                for (int nCVTime = 1; nCVTime < 6; nCVTime++)
                                {
                                    // Group 7 uses "LT10" so the searched names match the
                                    // tblAOLT10_3rd table.
                                    if (nGroupIndex == 7) strGroupNo = "LT10"; else strGroupNo = nGroupIndex.ToString();

                                    // The search is recursive under the parent. Only the first
                                    // match is used, and the box itself is skipped.
                                    Control[] ctrls = textBox.Parent.Controls.Find("txtAO" + strGroupNo + "_InpSec" + nCVTime, true);
                                    if (ctrls != null)
                                    {
                                        if ((ctrls.Length > 0) && (textBox != ctrls[0]))
                                        {
                                            if (ctrls[0].Visible == true && ctrls[0].Enabled == true)
                                            {
                                                dCVTime = StringUtils.ParseAndGetDouble(ctrls[0].Text);
                                                // Compares the parsed numbers, not the raw text, so
                                                // differently written but equal values count as
                                                // duplicates.
                                                if (dValue.CompareTo(dCVTime) == 0)
                                                {
                                                    bRtnValue = true;
                                                    isControlValueDuplicate = true;
                                                    ControlAccessMethods.SetBackColor(this.textBox, this.OutOfRangeColor);
                                                    // Stops at the first match, leaving the flag set and
                                                    // the out-of-range colour applied.
                                                    return bRtnValue;
                                                }
                                            }

                                        }
                                    }
                                }
                                // Always true on reaching here, since a match returns early. The
                                // colour then reverts to changed or normal.
                                if (bRtnValue == false)
                                {
                                    isControlValueDuplicate = false;
                                    if (this.isValueChanged() == true)
                                    {
                                        ControlAccessMethods.SetBackColor(this.textBox, this.DataChangedColor);
                                    }
                                    else
                                    {
                                        ControlAccessMethods.SetBackColor(this.textBox, this.NormalColor);
                                    }

                                }
                            }
                            
                        }
                    }
                }

            }

            return bRtnValue;
        }
        protected void updateBackColor()
        {

            // The changed check comes first, so a duplicate whose text differs from DefaultValue
            // reports CHANGED with DataChangedColor rather than IS_DUPLICATE.
            if (this.isValueChanged() == true)
            {
                ControlAccessMethods.SetBackColor(textBox, this.DataChangedColor);
                this.editStateChanged(TextInputControlEditState.CHANGED);
            }
            else if(this.isControlValueDuplicate == true)
            {
                ControlAccessMethods.SetBackColor(textBox, this.OutOfRangeColor);
                this.editStateChanged(TextInputControlEditState.IS_DUPLICATE);
            }
            else
            {
                ControlAccessMethods.SetBackColor(textBox, this.NormalColor);
                this.editStateChanged(TextInputControlEditState.OK);
            }
        }


        /// <summary>
        /// Clamps the caret index to the range 0 through the text length. With length 5, an index
        /// of 9 becomes 5 and an index of -2 becomes 0.
        /// </summary>
        protected void setSelectionStart(int selectedIndex)
        {
            if (selectedIndex > this.textBox.Text.Length)
            {
                selectedIndex = this.textBox.Text.Length;
            }
            else if (selectedIndex < 0)
            {
                selectedIndex = 0;
            }
            ControlAccessMethods.SetSelectionStart(this.textBox, selectedIndex);
        }
    }
}
