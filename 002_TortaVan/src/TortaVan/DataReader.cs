/*
 * Extends BinaryReader with line-oriented reads over a byte stream whose lines end in CR LF. Bytes
 * are read one at a time, and the string methods turn each byte into the char with the same code
 * (0 to 255). The peek methods read ahead and then seek back by the number of bytes consumed, so
 * they need a seekable stream.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Ports;

namespace TortaVan
{
    public class DataReader : BinaryReader
    {
        public DataReader(Stream stream)
            : base(stream)
        { }

        public DataReader(Stream stream, Encoding encoding)
            : base(stream, encoding)
        { }

        /// <summary>
        /// The returned text includes the CR LF. Once a CR has been seen, any later LF ends the
        /// line, even if other bytes came in between. The exception from reading past the end is
        /// swallowed, so a final line without a terminator is returned as it is, or an empty string
        /// at end of stream.
        /// </summary>
        public string ReadLine()
        {
            var sb = new StringBuilder();
            var crRead = false;
            try
            {
                while (true)
                {
                    char c = (char)ReadByte();
                    sb.Append(c);

                    if (c == '\r')
                        crRead = true;
                    else if (crRead && c == '\n')
                        break;
                }
            }
            catch { }
            return sb.ToString();
        }

        public string PeekLine()
        {
            var peek_pos = BaseStream.Position;
            var toreturn = ReadLine();
            var peek_length = BaseStream.Position - peek_pos;
            BaseStream.Seek(-peek_length, SeekOrigin.Current);
            return toreturn;
        }

        /// <summary>
        /// Stops at the first '=' or at an LF after a CR, and includes the stopping character; for
        /// example, "NAME=value" peeks "NAME=". Unlike ReadLine, running out of data throws before
        /// the position is restored.
        /// </summary>
        public string PeekTag()
        {
            var peek_pos = BaseStream.Position;
            var peek_str = new StringBuilder();
            char c;
            var crRead = false;
            while (true)
            {
                c = (char)ReadByte();
                peek_str.Append(c);
                if ((c == '=') || (crRead && c == '\n')) break;
                if (c == '\r') crRead = true;
            }
            var peek_length = BaseStream.Position - peek_pos;
            BaseStream.Seek(-peek_length, SeekOrigin.Current);
            return peek_str.ToString();
        }

        /// <summary>
        /// Ends lines the same way as ReadLine but returns raw bytes, and end of stream throws
        /// instead of returning a partial line.
        /// </summary>
        public byte[] ReadLineBytes()
        {
            List<byte> sb = new List<byte>();
            var crRead = false;
            while (true)
            {
                byte c = ReadByte();
                sb.Add(c);
                if (c == 0x0D)
                    crRead = true;
                else if (crRead && c == 0x0A)
                {
                    break;
                }
            }
            return sb.ToArray();
        }
    }
}
