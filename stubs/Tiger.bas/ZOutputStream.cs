// Stands in for the zlib.net-style Tiger.bas.zlib.ZOutputStream that Core/FileTopoConvert uses
// (no zlib.net package is served here). The zlib format work is done by the SharpZipLib package.
// new ZOutputStream(out): bytes written are zlib-compressed data, inflated into out on Flush.
// new ZOutputStream(out, level): bytes written are deflated into out (zlib header and Adler-32),
// level -1 meaning the default level. Close finishes the stream and closes out.
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Tiger.bas.zlib
{
    public class ZOutputStream : Stream
    {
        private Stream _out;
        private readonly DeflaterOutputStream _deflate;
        private readonly MemoryStream _pending;

        public ZOutputStream(Stream output)
        {
            _out = output;
            _pending = new MemoryStream();
        }

        public ZOutputStream(Stream output, int level)
        {
            _out = output;
            _deflate = new DeflaterOutputStream(output, new Deflater(level)) { IsStreamOwner = false };
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (_deflate != null)
                _deflate.Write(buffer, offset, count);
            else
                _pending.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            if (_deflate != null)
            {
                _deflate.Flush();
            }
            else if (_pending.Length > 0)
            {
                _pending.Position = 0;
                using (var inflate = new InflaterInputStream(_pending) { IsStreamOwner = false })
                {
                    inflate.CopyTo(_out);
                }
                _pending.SetLength(0);
            }
            _out.Flush();
        }

        public override void Close()
        {
            if (_out == null)
                return;
            try
            {
                if (_deflate != null)
                {
                    _deflate.Finish();
                }
                else if (_pending.Length > 0)
                {
                    Flush();
                }
            }
            finally
            {
                _out.Close();
                _out = null;
            }
            base.Close();
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
