// Stand-in for fo-dicom's Dicom.Imaging.DicomImage, which no registry here serves: reads a DICOM
// Part 10 file with uncompressed pixel data (explicit or implicit VR little endian; MONOCHROME1/2 at
// 8 or 16 bits, RGB at 8 bits) and renders it to a 24-bit Bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Dicom.Imaging
{
    public class DicomImage
    {
        private const string ExplicitLittle = "1.2.840.10008.1.2.1", ImplicitLittle = "1.2.840.10008.1.2";
        private static readonly HashSet<string> LongVRs = new HashSet<string> { "OB", "OD", "OF", "OL", "OV", "OW", "SQ", "SV", "UC", "UN", "UR", "UT", "UV" };
        private readonly Dictionary<uint, byte[]> elements = new Dictionary<uint, byte[]>();

        public DicomImage(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.BaseStream.Position = 128;
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "DICM")
                    throw new InvalidDataException(path + " is not a DICOM Part 10 file");
                // The file meta group is always explicit VR little endian.
                while (reader.BaseStream.Position < reader.BaseStream.Length && reader.ReadUInt16() == 0x0002)
                {
                    reader.BaseStream.Position -= 2;
                    ReadElement(reader, false, 0);
                }
                reader.BaseStream.Position -= 2;
                string syntax = Text(0x00020010);
                // Any other transfer syntax, including compressed, deflated or big endian ones, is
                // refused here. fo-dicom reads big endian and deflated data itself and decodes
                // compressed pixel data when a codec for it is registered.
                if (syntax != ExplicitLittle && syntax != ImplicitLittle)
                    throw new NotSupportedException("Transfer syntax " + syntax + " (compressed or big endian) is not supported: only uncompressed little endian pixel data is read");
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                    ReadElement(reader, syntax == ImplicitLittle, 0);
            }
            if (!elements.ContainsKey(0x7FE00010)) throw new InvalidDataException(path + " holds no pixel data");
        }

        private void ReadElement(BinaryReader reader, bool implicitVR, int depth)
        {
            uint tag = ((uint)reader.ReadUInt16() << 16) | reader.ReadUInt16();
            uint length;
            if (implicitVR || tag >> 16 == 0xFFFE)
                length = reader.ReadUInt32();
            else
            {
                string vr = Encoding.ASCII.GetString(reader.ReadBytes(2));
                if (LongVRs.Contains(vr)) { reader.ReadUInt16(); length = reader.ReadUInt32(); }
                else length = reader.ReadUInt16();
            }
            if (length == 0xFFFFFFFF)
            {
                // A sequence or item of undefined length: its contents end with a delimitation item.
                if (tag == 0x7FE00010) throw new NotSupportedException("Encapsulated (compressed) pixel data is not supported");
                long end;
                do
                {
                    end = reader.BaseStream.Position;
                    ReadElement(reader, implicitVR, depth + 1);
                } while (PeekDelimiter(reader, end) == false);
                return;
            }
            if (tag >> 16 == 0xFFFE && tag != 0xFFFEE000) return; // item or sequence delimiter
            byte[] value = reader.ReadBytes((int)length);
            // Only top-level elements are kept, and the contents of every sequence are read past
            // and dropped. fo-dicom keeps sequences as nested datasets.
            if (depth == 0 && tag != 0xFFFEE000) elements[tag] = value; // nested elements are not the picture's
        }

        private static bool PeekDelimiter(BinaryReader reader, long start)
        {
            long now = reader.BaseStream.Position;
            reader.BaseStream.Position = start;
            uint tag = ((uint)reader.ReadUInt16() << 16) | reader.ReadUInt16();
            reader.BaseStream.Position = now;
            return tag == 0xFFFEE00D || tag == 0xFFFEE0DD;
        }

        private string Text(uint tag) =>
            elements.TryGetValue(tag, out byte[] v) ? Encoding.ASCII.GetString(v).Trim('\0', ' ') : null;

        private int UShort(uint tag, int fallback) =>
            elements.TryGetValue(tag, out byte[] v) && v.Length >= 2 ? BitConverter.ToUInt16(v, 0) : fallback;

        private double Number(uint tag, double fallback)
        {
            string s = Text(tag);
            return s == null || s == "" ? fallback : double.Parse(s.Split('\\')[0], CultureInfo.InvariantCulture);
        }

        public RenderedImage RenderImage()
        {
            int rows = UShort(0x00280010, 0), cols = UShort(0x00280011, 0);
            int samples = UShort(0x00280002, 1), bits = UShort(0x00280100, 8), stored = UShort(0x00280101, bits);
            bool signed = UShort(0x00280103, 0) == 1, planar = UShort(0x00280006, 0) == 1;
            string photometric = Text(0x00280004) ?? "MONOCHROME2";
            byte[] pixels = elements[0x7FE00010];
            byte[] rgb = new byte[rows * cols * 3];
            int n = rows * cols;

            // Only RGB at 8 bits and MONOCHROME1 or MONOCHROME2 at 8 or 16 bits are rendered.
            // Other photometric interpretations that fo-dicom renders, such as PALETTE COLOR or
            // YBR_FULL, throw NotSupportedException here.
            if (photometric == "RGB" && bits == 8 && samples == 3)
            {
                for (int i = 0; i < n; i++)
                    for (int k = 0; k < 3; k++)
                        rgb[i * 3 + k] = pixels[planar ? k * n + i : i * 3 + k];
            }
            else if (photometric.StartsWith("MONOCHROME") && (bits == 8 || bits == 16))
            {
                double slope = Number(0x00281053, 1), intercept = Number(0x00281052, 0);
                double[] values = new double[n];
                for (int i = 0; i < n; i++)
                {
                    int raw = bits == 8 ? pixels[i] : BitConverter.ToUInt16(pixels, i * 2);
                    raw &= (1 << stored) - 1;
                    if (signed && (raw & (1 << (stored - 1))) != 0) raw -= 1 << stored;
                    values[i] = raw * slope + intercept;
                }
                double low, high;
                if (elements.ContainsKey(0x00281050) && elements.ContainsKey(0x00281051))
                {
                    double center = Number(0x00281050, 0), width = Number(0x00281051, 1);
                    low = center - 0.5 - (width - 1) / 2;
                    high = center - 0.5 + (width - 1) / 2;
                }
                else
                {
                    low = double.MaxValue; high = double.MinValue;
                    foreach (double v in values) { low = Math.Min(low, v); high = Math.Max(high, v); }
                }
                for (int i = 0; i < n; i++)
                {
                    double t = high > low ? (values[i] - low) / (high - low) : 0;
                    byte grey = (byte)Math.Round(255 * Math.Max(0, Math.Min(1, t)));
                    if (photometric == "MONOCHROME1") grey = (byte)(255 - grey);
                    rgb[i * 3] = rgb[i * 3 + 1] = rgb[i * 3 + 2] = grey;
                }
            }
            else throw new NotSupportedException(photometric + " at " + bits + " bits is not supported");
            return new RenderedImage(cols, rows, rgb);
        }
    }

    /// <summary>The rendered picture, R, G, B per pixel, row by row.</summary>
    public class RenderedImage
    {
        private readonly int width, height;
        private readonly byte[] rgb;

        internal RenderedImage(int width, int height, byte[] rgb)
        {
            this.width = width; this.height = height; this.rgb = rgb;
        }

        public Bitmap AsClonedBitmap()
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] row = new byte[width * 3];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = (y * width + x) * 3;
                    row[x * 3] = rgb[i + 2]; row[x * 3 + 1] = rgb[i + 1]; row[x * 3 + 2] = rgb[i];
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
