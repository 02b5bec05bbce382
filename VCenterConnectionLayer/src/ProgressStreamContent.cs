/*
 * Wraps a request body stream in a ProgressStream so that the byte counts it reports through its
 * read callback reach a caller-supplied Progress delegate. The public constructors build the
 * ProgressStream, either with a cancellation token or with no token and a buffer size. They chain
 * to private constructors, which hand the stream to StreamContent and then call Init to wire the
 * callback.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace VCenterConnectionLayer
{
    public class ProgressStreamContent : StreamContent
    {
        private ProgressDelegate _progress;

        public ProgressStreamContent(Stream stream, CancellationToken token)
            : this(new ProgressStream(stream, token))
        {
        }

        public ProgressStreamContent(Stream stream, int bufferSize)
            : this(new ProgressStream(stream,CancellationToken.None), bufferSize)
        {
        }

        private ProgressStreamContent(ProgressStream stream)
            : base(stream)
        {
            Init(stream);
        }

        private ProgressStreamContent(ProgressStream stream, int bufferSize)
            : base(stream, bufferSize)
        {
            Init(stream);
        }

        private void Init(ProgressStream stream)
        {
            // Routes the stream's callback through ReadBytes, so replacing Progress later still
            // takes effect without re-wiring the stream.
            stream.ReadCallback = ReadBytes;
            // Starts with a no-op so ReadBytes can call Progress without a null check.
            Progress = a => { };
        }

        private void ReadBytes(long processedBytes)
        {
            Progress(processedBytes);
        }

        public ProgressDelegate Progress
        {
            get { return _progress; }
            // Assigning null installs a no-op instead, keeping Progress never null.
            set { _progress = value ?? (a => { }); }
        }

        protected override Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            return base.SerializeToStreamAsync(stream, context);
        }

        protected override bool TryComputeLength(out long length)
        {
            bool res = base.TryComputeLength(out length);
            return res;
        }
    }
}
