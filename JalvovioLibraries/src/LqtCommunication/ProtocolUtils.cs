using System.Collections.Generic;
using System.Linq;

namespace Jalvovio.Libraries.LqtCommunication
{
    // This is a little class to handle little protocol items, like byte stuffing and pattern extraction
    public static class ProtocolUtils
    {
        // This takes a list of bytes and drops on new escape bytes (before the bytes to escape) for the escape patterns
        // you provide...I use it because the message protocols I use escape sequences, then it is up to individual
        // messages to do their own parsing
        public static List <byte> EscapeData(List<byte> data, params EscapePattern[] escapePatterns)
        {
            // to store the escaped data
            List <byte> escapedByteArray = new List<byte>();
            // for each byte in data, if the byte needs to be escaped, power through it
            foreach (byte dataByte in data)
            {
                // if this byte matches the value to escape in any of the escape patterns, add in the escape
                if (escapePatterns.Any(e => dataByte == e.ValToEscape))
                {
                    // The marker written here is the matching pattern's Escape byte, so
                    // DeEscapeData can undo it.
                    escapedByteArray.Add(escapePatterns.First(e => dataByte == e.ValToEscape).Escape);
                    // When several patterns share the same ValToEscape, the first one in the
                    // argument order supplies the second byte.
                    escapedByteArray.Add(escapePatterns.First(e => dataByte == e.ValToEscape).EscapeWith);
                }
                // otherwise just add it
                else
                {
                    // With no patterns passed, every byte lands here and the output is a copy of
                    // the input.
                    escapedByteArray.Add(dataByte);
                }
            }
            // Output grows by one byte per escaped input byte, e.g. three bytes with one match
            // come back as four.
            return escapedByteArray;
        }

        // This takes a list of bytes and looks for escape sequence patterns, dropping off the escape item, and just leaving the value it escaped
        public static List<byte> DeEscapeData(List<byte> escapedData, params EscapePattern[] escapePatterns)
        {
            // to store the de-escaped data
            List<byte> decodedByteArray = new List<byte>();
            // this stores the previous bytes that is referenced by so many things
            byte prevByte = escapedData.FirstOrDefault();
            // for each byte in the array, if it is not to escape or the escape byte, add it
            //  if it is an escape byte, power through (first we inspect patterns before we ask questions)
            foreach (byte dataByte in escapedData)
            {
                // store the matching pattern as we look at it
                EscapePattern possibleMatch = escapePatterns.FirstOrDefault(e => (prevByte == e.Escape && e.EscapeWith == dataByte));
                // if there is a match, this byte is the deEscaping the prev byte, so just add that
                if (possibleMatch != null)
                {
                    // The pair (Escape, EscapeWith) collapses to the single ValToEscape; the
                    // Escape byte itself was dropped on the previous pass.
                    decodedByteArray.Add(possibleMatch.ValToEscape);
                }
                // otherwise just add it
                else
                {
                    // if the data byte is not an escape byte, add it
                    if (!escapePatterns.Any(e => dataByte == e.Escape))
                    {
                        // A bare Escape byte is always dropped here, even one not followed by a
                        // valid EscapeWith, so it is lost from the output.
                        decodedByteArray.Add(dataByte);
                    }
                }
                // then set the prev byte
                prevByte = dataByte;
            }
            // prevByte starts as the first byte, so an empty input skips the loop and returns an
            // empty list.
            return decodedByteArray;
        }

        // Escape pattern, how to define how to escape characters
        // It is just three bytes that go together, nothing complicated...for use in the escape methods above
        public class EscapePattern
        {
            /// <summary>
            /// Marker byte placed before EscapeWith in the escaped stream.
            /// </summary>
            public byte Escape;
            public byte ValToEscape;
            public byte EscapeWith;

            // wants to know if a byte needs to be escaped
            public bool IsEscapeRequired (byte data)
            {
                // Only ValToEscape triggers escaping; Escape and EscapeWith bytes in the input
                // pass through unchanged.
                return (data == this.ValToEscape);
            }

            // this takes a list of data and escapes the bytes mentioned in the escape pattern
            public List<byte> EscapeData (List <byte> data)
            {
                List<byte> returnVal = new List<byte>();
                foreach (byte dataByte in data)
                {
                    if (IsEscapeRequired(dataByte))
                    {
                        // Like the static EscapeData, this writes the pattern's own Escape byte
                        // as the marker.
                        returnVal.Add(this.Escape);
                        returnVal.Add(this.EscapeWith);
                    }
                    else
                    {
                        returnVal.Add(dataByte);
                    }
                }
                return returnVal;
            }
        }
    }
}
