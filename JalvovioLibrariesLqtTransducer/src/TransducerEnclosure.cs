namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the available transducer enclosures
    /// </summary>
    public enum TransducerEnclosure
    {
        /// <summary>
        /// Values are numbered from zero in order; keep them stable if stored.
        /// </summary>
        LT10 = 0,
        LQT60 = 1,
        LQT60F = 2,
        LQT400 = 3
    }
}
