/*
 * Binds a ProcessDataSet control's DataSet to the member named dataName on dataClass through a
 * ReferenceData, copying control to data in SetRefValueFromControl and data to control in
 * SetControlValFromRef.
 */
using System.Windows.Forms;
using static Jalvovio.Libraries.LqtTransducer.AnybusOutputUserData;

namespace ConfigLQT.User_Controls
{
    public class ProcessDataSetControl : Jalvovio.Libraries.NordaVia.IControlReference
    {
        public Jalvovio.Libraries.NordaVia.ReferenceData dataBinding;

        public override void Clear() { }

        public ProcessDataSetControl(ProcessDataSet control, object dataClass, string dataName)
        {
            Control = control;
            dataBinding = new Jalvovio.Libraries.NordaVia.ReferenceData(dataClass, dataName);
        }

        public override void SetRefValueFromControl()
        {
            dataBinding.SetValue(((ProcessDataSet)Control).DataSet);
        }

        /// <summary>
        /// The bound value is cast to AnybusProcessDataSet, so the member must hold that type or
        /// null.
        /// </summary>
        public override void SetControlValFromRef()
        {
            ((ProcessDataSet)Control).DataSet = (AnybusProcessDataSet)dataBinding.GetValue();
        }
    }
}
