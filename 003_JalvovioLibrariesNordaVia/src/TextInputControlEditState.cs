namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Posible states for a text input
    /// </summary>
    public enum TextInputControlEditState {
        /// <summary>
        /// The order is significant if the numeric values of these states are stored or compared.
        /// </summary>
        OK,
        CHANGED,
        OUT_OF_RANGE,
        IS_DUPLICATE,
        UPDATE,
        CLEAR_ALL
    };
}
