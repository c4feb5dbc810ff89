/*
 * Three adapters tie a WinForms control's Text to a value reached through ReferenceData, which is
 * built from a data object and a member name. Each adapter keeps its control in a typed field and
 * also in the base Control. Each fills the base's two overrides: SetControlValFromRef writes the
 * value into Text, and SetRefValueFromControl passes Text back to ReferenceData.SetValue. The
 * three differ only in the control type they accept.
 */
using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Links one control's Text to a named field or property; copying in either direction is
    /// explicit and never automatic.
    /// </summary>
    public class TextControlDataReference : IControlReference
    {
        /// <summary>
        /// Holds the same object as the base Control, since the constructor sets both; reassigning
        /// one later leaves the other on the old control.
        /// </summary>
        public Control ctrl;
        public ReferenceData ReferenceData;

        public TextControlDataReference(Control ctrl, object dataClass, string dataName)
        {
            this.ctrl = ctrl;
            Control = ctrl;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            // A null value leaves the null-conditional with null, which WinForms stores as empty
            // Text; any other value appears through its ToString.
            ctrl.Text = ReferenceData.GetValue()?.ToString();
        }

        public override void SetRefValueFromControl() { SetDataToText(); }
        public override void SetControlValFromRef() { SetTextToData(); }

        public void SetDataToText()
        {
            // Passes the raw text; only float, double, int and uint fields are converted from it.
            ReferenceData.SetValue(ctrl.Text);            
        }
    }

    public class LabelDataReference : IControlReference
    {
        public Label lbl;
        public ReferenceData ReferenceData;

        public LabelDataReference(Label lbl, object dataClass, string dataName)
        {
            this.lbl = lbl;
            Control = lbl;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            lbl.Text = ReferenceData.GetValue()?.ToString();
        }

        public override void SetRefValueFromControl() { SetDataToText(); }
        public override void SetControlValFromRef() { SetTextToData(); }

        public void SetDataToText()
        {
            ReferenceData.SetValue(lbl.Text);            
        }
    }

    /// <summary>
    /// Same pattern as the control version, typed to TextBox.
    /// </summary>
    public class TextBoxDataReference : IControlReference
    {
        public TextBox TxtBox; 
        public ReferenceData ReferenceData;

        public TextBoxDataReference(TextBox txt, object dataClass, string dataName)
        {
            TxtBox = txt;
            Control = txt;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            // Overwrites whatever the user has typed, so call SetDataToText first if that edit
            // must be kept.
            TxtBox.Text = ReferenceData.GetValue()?.ToString();
        }

        public override void SetRefValueFromControl() { SetDataToText(); }
        public override void SetControlValFromRef() { SetTextToData(); }

        public void SetDataToText()
        {
            ReferenceData.SetValue(TxtBox.Text);
        }
    }
}
