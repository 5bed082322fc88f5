// Stand-in for AForge.NET video capture (AForge.Video, AForge.Video.DirectShow, AForge.Controls): this machine has no
// camera, so the device list is empty, a capture device never starts and the player has no frame to give.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace AForge.Video
{
    public interface IVideoSource
    {
        bool IsRunning { get; }
        void Start();
        void SignalToStop();
        void WaitForStop();
        void Stop();
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>DirectShow's video input device category.</summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    /// <summary>The devices of a category: none are attached.</summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category) : base(new List<FilterInfo>()) { }
    }

    /// <summary>A capture device by moniker; no device answers to it, so it never runs.</summary>
    public class VideoCaptureDevice : AForge.Video.IVideoSource
    {
        public VideoCaptureDevice(string deviceMoniker) { }
        public bool IsRunning => false;
        public void Start() { }
        public void SignalToStop() { }
        public void WaitForStop() { }
        public void Stop() { }
    }
}

namespace AForge.Controls
{
    /// <summary>Shows the frames of its video source; passes start and stop on to the source.</summary>
    public class VideoSourcePlayer : Control
    {
        public AForge.Video.IVideoSource VideoSource { get; set; }
        public bool IsRunning => VideoSource != null && VideoSource.IsRunning;
        public void Start() => VideoSource?.Start();
        public void SignalToStop() => VideoSource?.SignalToStop();
        public void WaitForStop() => VideoSource?.WaitForStop();
        public void Stop() => VideoSource?.Stop();
        /// <summary>A copy of the last frame, or null while none has come.</summary>
        public Bitmap GetCurrentVideoFrame() => null;
    }
}
