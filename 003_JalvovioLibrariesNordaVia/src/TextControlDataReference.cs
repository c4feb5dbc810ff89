using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Links one control's Text to a named field or property; copying in either direction is
    /// explicit and never automatic.
    /// </summary>
    public class TextControlDataReference
    {
        public Control ctrl;
        public ReferenceData ReferenceData;

        public TextControlDataReference(Control ctrl, object dataClass, string dataName)
        {
            this.ctrl = ctrl;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            // A member that is not a string comes back as null through "as", so the control text
            // is cleared.
            ctrl.Text = ReferenceData.GetValue() as string;
        }

        public void SetDataToText()
        {
            // Passes the raw text; only float, double, int and uint fields are converted from it.
            ReferenceData.SetValue(ctrl.Text);            
        }
    }

    public class LabelDataReference
    {
        public Label lbl;
        public ReferenceData ReferenceData;

        public LabelDataReference(Label lbl, object dataClass, string dataName)
        {
            this.lbl = lbl;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            lbl.Text = ReferenceData.GetValue() as string;
        }

        public void SetDataToText()
        {
            ReferenceData.SetValue(lbl.Text);            
        }
    }

    /// <summary>
    /// Same pattern as the control version, typed to TextBox.
    /// </summary>
    public class TextBoxDataReference
    {
        public TextBox TxtBox; 
        public ReferenceData ReferenceData;

        public TextBoxDataReference(TextBox txt, object dataClass, string dataName)
        {
            TxtBox = txt;
            ReferenceData = new ReferenceData(dataClass, dataName);
        }

        public void SetTextToData()
        {
            TxtBox.Text = ReferenceData.GetValue() as string;
        }

        public void SetDataToText()
        {
            ReferenceData.SetValue(TxtBox.Text);
        }
    }
}
