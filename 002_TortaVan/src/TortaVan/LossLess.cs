/*
 * Byte-level compression helpers. LZCompress writes an escape byte and then a stream of literal
 * bytes and escape-led tokens that copy earlier output, and LZUncompress reverses that format.
 * Both sides share one token layout: the escape byte, then the match length, then the backward
 * distance, each a big-endian 7-bit varint. WriteVarSize writes these varints and ReadVarSize
 * reads them. A literal escape byte is written as the escape followed by 0. RLE_Uncompress decodes
 * a separate run-length format into a caller-supplied buffer and shares no code with the LZ pair,
 * and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TortaVan
{
    public class LossLess
    {
        private LossLess(){
        }

        /// <summary>
        /// Writes x as big-endian groups of 7 bits, setting the high bit on every byte except the
        /// last, and returns the byte count. The first loop finds that count by testing
        /// successively lower 7-bit groups, stopping at 5 or falling through to 1. For example x =
        /// 200 takes 2 bytes, 0x81 then 0x48, while any value up to 127 takes one.
        /// </summary>
        static int WriteVarSize(uint x, List<byte> buf)
        {
            // Shifting right by 3 lines the 0xfe000000 mask up with bits 28 and above of x, the
            // part a fifth byte would carry; each later shift by 7 moves the test down one group.
            uint z = x >> 3;
            uint t;
            int szBytes;

            for (szBytes = 5; szBytes >= 2; szBytes--)
            {
                if ((z & 0xfe000000) != 0)
                {
                    break;
                }
                z <<= 7;
            }
            //write the output bytes
            for (int i = szBytes - 1; i >= 0; i--)
            {
                t = (x >> (i * 7)) & 0x7f;
                if (i > 0) t |= 0x80;
                buf.Add((byte)t);
            }
            return szBytes;
        }
        /// <summary>
        /// Reads one varint written by WriteVarSize starting at bufferOffset, folding in 7 bits per
        /// byte until a byte with the high bit clear. It returns how many bytes it consumed so the
        /// caller can advance its index; reading 0x81, 0x48 yields 200 and returns 2.
        /// </summary>
        static int ReadVarSize(out int x, byte[] buf, int bufferOffset)
        {
            int result = 0;

            int prefix;
            int nBytes = 0;
            do
            {
                prefix = (int)buf[bufferOffset];
                bufferOffset++;
                
                result = (result << 7) | (prefix & 0x7f);
                nBytes++;
            } while ((prefix & 0x80) > 0);
            
            x = result;
            return nBytes;
        }
        /// <summary>
        /// Byte 0 is the escape value chosen by LZCompress; every later byte is copied to output
        /// unless it equals the escape. An empty input gives an empty array.
        /// </summary>
        public static byte[] LZUncompress(byte[] compressed)
        {
            List<byte> output = new List<byte>();

            if (compressed.Length < 1)
            {
                return output.ToArray();
            }
            
            byte delim = compressed[0];
            byte t;                         //current character being processed
            int bytesProcessed; 
            
            int i = 1;                       //source index
            int o = 0;                      //output index

            do
            {
                t = compressed[i]; i++;

                // After the escape, a 0 means a literal escape byte; any other value starts a
                // match length. LZCompress only writes matches of 4 or more, whose leading varint
                // byte is never 0, so the two cases cannot be confused.
                if (t == delim)
                {
                    //handle run length decoding
                    if (compressed[i] == 0)
                    {
                        //delim is encoded as delim,0
                        output.Add(delim);
                        o++;
                        i++;
                    }
                    else
                    {
                        int len, dist;

                        // Length comes first, then the distance back from the current end of
                        // output.
                        i += ReadVarSize(out len, compressed, i);
                        i += ReadVarSize(out dist, compressed, i);

                        // Copying one byte at a time from output[o - dist] lets a match overlap
                        // the bytes it is producing, so distance 1 with length 5 repeats the last
                        // byte five times; o always equals output.Count.
                        for (bytesProcessed = 0; bytesProcessed < len; bytesProcessed++)
                        {
                            output.Add(output[o - dist]);
                            o++;
                        }
                    }
                }
                else
                {
                   
                    output.Add(t);
                    o++;
                }
            } while (i < compressed.Length);

            return output.ToArray();
        }
        /// <summary>
        /// Decodes a stream whose first byte is the escape value into outBuf, which the caller must
        /// size for the full decoded length; only the first insize bytes of inBuf are read. Escape
        /// then N writes N+1 copies of a byte.
        /// </summary>
        public static void RLE_Uncompress(byte[] inBuf, byte[] outBuf, int insize)
        {
            byte theByte;                         //current character being processed
            byte delim;
            int bytesProcessed;

            int inIndex = 0;                       //source index
            int outIndex = 0;                      //output index

            if (insize < 1)
            {
                return;
            }

            delim = inBuf[inIndex++];

            do
            {
                theByte = inBuf[inIndex++];

                if (theByte == delim)
                {
                    int len = inBuf[inIndex++];

                    // Tested on the raw count byte: 0 to 2 mean that many plus one escape bytes,
                    // while a long-form count byte is at least 0x80 and always takes the else
                    // branch.
                    if (len <= 2)
                    {
                        for (bytesProcessed = 0; bytesProcessed <= len; bytesProcessed++)
                        {
                            outBuf[outIndex++] = delim;
                        }
                    }
                    else
                    {
                        // A count with the high bit set is 15 bits wide, its low 7 bits as the
                        // high part and the next byte as the low part: 0x81, 0x00 gives 256, so
                        // 257 copies of the following byte are written.
                        if ((len & 0x80) != 0)
                        {
                            len = ((len & 0x7f) << 8) + inBuf[inIndex++];
                        }
                    
                        theByte = inBuf[inIndex++];

                        for (bytesProcessed = 0; bytesProcessed <= len; bytesProcessed++)
                        {
                            outBuf[outIndex++] = theByte;
                        }
                    }
                }
                else
                {
                    outBuf[outIndex++] = theByte;
                }
            } while (inIndex < insize);
        }

        /// <summary>
        /// Returns null for null or empty input. Otherwise it emits the escape byte, then for each
        /// position either a match token against at most the 128 preceding bytes, when that saves
        /// space, or the literal byte.
        /// </summary>
        public static byte[] LZCompress(byte[] data)
        {
            byte delim;              //byte value that is least used

            int index;

            if (data == null || data.Length == 0)
            {
                return null;
            }

            //zero the frequency count
            uint[] sourceArray = new uint[256];

            //run through the data and record the frequency of each byte
            for (index = 0; index < data.Length; index++)
            {
                sourceArray[data[index]]++;
            }

            delim = 0;
            uint minFreq = 0xffffffff;
            
            //locate value with the least representation
            for (index = 0; index < 256; index++)
            {
                // Strict less-than keeps the lowest byte value among ties; a value absent from the
                // data has count 0, is chosen, and then never needs escaping.
                if (sourceArray[index] < minFreq)
                {
                    minFreq = sourceArray[index];
                    delim = (byte)index;
                }
            }

            List<byte> output = new List<byte>(); //output buffer

            output.Add(delim);    //output delim 

            //ok, run through the data using a "sliding window" to find
            //matches in the last 128 bytes.

            uint[] table2 = new uint[128];
            // count is the number of bytes not yet encoded, and offset is the first of them.
            uint count = (uint)data.Length;
            uint offset = 0;
            do
            {
                // table2 is a KMP prefix table for the upcoming bytes: table2[k] is the longest
                // proper prefix of the first k bytes that is also their suffix. Entry 0 holds
                // 0xffffffff so that, read as int, it is -1, and the search below then advances by
                // one position after a mismatch at length 0.
                table2[0] = 0xffffffff;
                table2[1] = 0;

                int x = 2;
                int y = 0;
                
                uint matchoffset = 0;
                if (offset > 128)
                {
                    matchoffset = offset - 128;
                }

                // The pattern length is capped at 128, at the bytes remaining and at the distance
                // back to the window start; at offset 0 it is 0 and both loops are skipped.
                uint windowlen = Math.Min(128, Math.Min(count, offset - matchoffset));

                // On a mismatch y falls back through table2 until the bytes agree or y reaches 0,
                // the usual prefix-function construction.
                while (x < windowlen)
                {
                    if (data[x - 1 + offset] == data[y + offset])
                    {
                        y++;
                        table2[x] = (uint)y;
                        x++;
                    }
                    else
                    {
                        if (y > 0)
                        {
                            y = (int)table2[y];
                        }
                        else
                        {
                            table2[x] = 0;
                            x++;
                        }
                    }
                }

                //now look for matching string in the window
                uint matchLength;          //length of matching string
                uint matchLengthMax = 0;
                uint matchPos = 0;
                matchLength = 0;

                // Scans candidate starts from the window start up to offset. matchLength counts
                // how many pattern bytes agree at matchoffset, and a mismatch moves matchoffset
                // forward by matchLength minus the border length from table2 instead of by one.
                while (matchoffset < offset)
                {
                    while (matchLength < windowlen)
                    {
                        if (data[offset + matchLength] == data[matchoffset + matchLength])
                        {
                            matchLength++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (matchLength > matchLengthMax)
                    {
                        matchLengthMax = matchLength;
                        // matchPos is the backward distance written to the stream, at most 128
                        // because matchoffset starts no further back than that.
                        matchPos = offset - matchoffset;
                    }

                    // A full-window match cannot be beaten, so the search stops.
                    if (matchLength == windowlen)
                    {
                        break;
                    }
                    {
                        int z = (int)table2[matchLength];
                        matchoffset = (uint)(matchoffset + matchLength - z);
                        matchLength = (uint)((z < 0) ? 0 : z);
                    }
                }

                // Accepts a match only when the token is shorter than the bytes it replaces.
                // Length 4 costs 3 bytes only while the distance fits one varint byte, so a length
                // 4 match at distance 128 is sent as literals. Lengths below 4 are never encoded
                // as matches, and with distances capped at 128 the limits for lengths 5 to 7
                // always hold.
                if (matchLengthMax >= 8 || (matchLengthMax == 4 && matchPos <= 127)
                    || (matchLengthMax == 5 && matchPos <= 16383)
                    || (matchLengthMax == 6 && matchPos <= 2097151)
                    || ((matchLengthMax == 7 && matchPos <= 0xfffffff)))
                {
                    output.Add(delim);
                    WriteVarSize(matchLengthMax, output);
                    WriteVarSize(matchPos, output);

                    offset += matchLengthMax;
                    count -= matchLengthMax;
                }
                else
                {
                    // Literal path: an escape-valued byte is followed by 0 so LZUncompress can
                    // tell it from a match.
                    byte t = data[offset++];
                    output.Add(t);
                    if (t == delim)
                    {
                        output.Add(0);
                    }
                    count--;
                }
            } while (count > 3);

            //output the remaining text as raw bytes..
            while (offset < data.Length)
            {
                // The main loop stops once three or fewer bytes remain, since those cannot form a
                // match of 4, and they are copied here with the same escaping; inputs of 1 to 3
                // bytes still pass through the loop once, emitting their first byte as a literal.
                if (data[offset] == delim)
                {
                    output.Add(delim);
                    output.Add(0);
                }
                else
                {
                    output.Add(data[offset]);
                }
                offset++;
            }

            return output.ToArray();
        }
    }
}
