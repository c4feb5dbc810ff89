/*
 * By default, packing returns an empty array and extraction ignores its input.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class PackExtract
    {
        public virtual Byte[] PackData() { return new Byte[] { }; }
        public virtual void ExtractData(Byte[] array) { }
    }
}
