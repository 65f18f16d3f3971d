/*
 * A BinaryWriter variant that writes strings without BinaryWriter's length prefix, as chars or as
 * single bytes.
 */
using System.IO;

namespace TortaVan
{
    public class DataWriter : BinaryWriter
    {
        public DataWriter(Stream outputStream)
            : base(outputStream)
        { }

        public override void Write(string value)
        {
            Write(value.ToCharArray());
        }

        /// <summary>
        /// Writes one byte per char. The euro sign and Ÿ map to their Windows-1252 codes 0x80 and
        /// 0x9F; any other char keeps only its low byte, so U+00E9 gives 0xE9.
        /// </summary>
        public void WriteAscii(string value)
        {
            for (var c = 0; c < value.Length; c++)
            {
                if (value[c] == 0x20AC)
                    Write((byte)0x80);
                else if (value[c] == 0x0178)
                    Write((byte)0x9F);
                else
                    Write((byte)value[c]);
            }
        }
    }
}
