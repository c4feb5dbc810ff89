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
        CLEAR_ALL,
        cancel,
        /// <summary> A duplicate check ran: the Apply colour is taken again from its result. </summary>
        DataValidationFailed,
        Dirty = CHANGED, EditChange = CHANGED, changed = CHANGED, Changed = CHANGED, UnwrittenData = CHANGED,
        outOfRange = OUT_OF_RANGE, UserInputError = OUT_OF_RANGE,
        saved = OK, Normal = OK, VALUE_VALID = OK,
        update = UPDATE,
        sync = CLEAR_ALL, CLEARED = CLEAR_ALL
    };
}
