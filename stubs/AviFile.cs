// Stand-in for the AviFile library (a wrapper of Windows' AVIFile API), which no package registry
// serves. The size, frame count and rate come from the AVI file's own headers; a frame is decoded
// by Debian's ffmpeg.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;

namespace AviFile
{
    public class AviManager
    {
        private readonly VideoStream videoStream;

        /// <summary>
        /// Reads the headers of an existing AVI file. Only reading is supported, so open must be
        /// true. A file that is missing or not an AVI with a video stream throws.
        /// </summary>
        public AviManager(string fileName, bool open)
        {
            if (!open)
            {
                throw new NotSupportedException("Only existing AVI files can be opened.");
            }
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                if (FourCC(reader) != "RIFF")
                {
                    throw new InvalidDataException("Not a RIFF file: " + fileName);
                }
                reader.ReadUInt32();
                if (FourCC(reader) != "AVI ")
                {
                    throw new InvalidDataException("Not an AVI file: " + fileName);
                }
                videoStream = ReadHeaders(reader, reader.BaseStream.Length, fileName);
            }
            if (videoStream == null)
            {
                throw new InvalidDataException("No video stream in " + fileName);
            }
        }

        public VideoStream GetVideoStream()
        {
            return videoStream;
        }

        public void Close()
        {
        }

        private static string FourCC(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }

        /// <summary>
        /// Walks the chunks up to end, entering the hdrl and strl lists, and returns the first
        /// stream whose strh type is vids, sized by the strf that follows it.
        /// </summary>
        private static VideoStream ReadHeaders(BinaryReader reader, long end, string fileName)
        {
            VideoStream found = null;
            bool video = false;
            while (found == null && reader.BaseStream.Position + 8 <= end)
            {
                string id = FourCC(reader);
                long size = reader.ReadUInt32();
                long next = reader.BaseStream.Position + size + (size & 1);
                if (id == "LIST")
                {
                    string type = FourCC(reader);
                    if (type == "hdrl" || type == "strl")
                    {
                        found = ReadHeaders(reader, Math.Min(next, end), fileName);
                    }
                }
                else if (id == "strh")
                {
                    video = FourCC(reader) == "vids";
                    if (video)
                    {
                        reader.ReadBytes(4 + 4 + 2 + 2 + 4);
                        uint scale = reader.ReadUInt32();
                        uint rate = reader.ReadUInt32();
                        reader.ReadUInt32();
                        uint length = reader.ReadUInt32();
                        found = new VideoStream(fileName, (int)length, scale == 0 ? 0 : (float)rate / scale);
                    }
                }
                reader.BaseStream.Position = next;
                if (found != null && found.Width == 0)
                {
                    // The strf chunk that follows strh holds the BITMAPINFOHEADER with the size.
                    if (FourCC(reader) != "strf")
                    {
                        throw new InvalidDataException("Video stream without format in " + fileName);
                    }
                    reader.ReadUInt32();
                    reader.ReadUInt32();
                    found.Width = reader.ReadInt32();
                    found.Height = Math.Abs(reader.ReadInt32());
                }
            }
            return found;
        }
    }

    public class AviStream
    {
        public virtual void Close()
        {
        }
    }

    public class VideoStream : AviStream
    {
        private readonly string fileName;
        private bool frameOpen;

        internal VideoStream(string fileName, int countFrames, float frameRate)
        {
            this.fileName = fileName;
            CountFrames = countFrames;
            FrameRate = frameRate;
        }

        public int Width { get; internal set; }

        public int Height { get; internal set; }

        public int CountFrames { get; private set; }

        public float FrameRate { get; private set; }

        /// <summary>
        /// Prepares the stream for GetBitmap, as the AVIFile API asks before frames are read.
        /// </summary>
        public void GetFrameOpen()
        {
            frameOpen = true;
        }

        public override void Close()
        {
            frameOpen = false;
        }

        /// <summary>
        /// Decodes the frame at position (counted from 0) with ffmpeg. A position past the last
        /// frame, or a stream not opened with GetFrameOpen, throws.
        /// </summary>
        public Bitmap GetBitmap(int position)
        {
            if (!frameOpen)
            {
                throw new InvalidOperationException("GetFrameOpen was not called.");
            }
            ProcessStartInfo info = new ProcessStartInfo("ffmpeg",
                "-v error -i \"" + fileName + "\" -vf \"select=eq(n\\," + position + ")\" -frames:v 1 -f image2pipe -c:v bmp -");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            MemoryStream frame = new MemoryStream();
            using (Process p = Process.Start(info))
            {
                p.StandardOutput.BaseStream.CopyTo(frame);
                p.WaitForExit();
            }
            if (frame.Length == 0)
            {
                throw new ArgumentOutOfRangeException("position", "No frame " + position + " in " + fileName);
            }
            frame.Position = 0;
            return new Bitmap(frame);
        }
    }
}
