/*
 * Event data carrying one TextInputControlEditState. It is set by the constructor and can be
 * replaced later through the public setter.
 */
namespace Jalvovio.Libraries.NordaVia
{
    public class TextInputControlEditStateEventArg : System.EventArgs
    {
        public TextInputControlEditState state { get; set; }

        public TextInputControlEditStateEventArg(TextInputControlEditState new_state)
        {
            state = new_state;
        }
    }
}
