using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Links one control to one stored value; copying in either direction is explicit.
    /// </summary>
    public abstract class IControlReference
    {
        public Control Control { get; protected set; }

        /// <summary> Empties the control. </summary>
        public virtual void Clear() { Control.Text = ""; }

        /// <summary> Control to data. </summary>
        public abstract void SetRefValueFromControl();

        /// <summary> Data to control. </summary>
        public abstract void SetControlValFromRef();
    }
}
