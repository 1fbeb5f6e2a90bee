/*
 * Holds a recording's encoder, audio and display choices as plain settable properties, with the
 * bitrate mode and profile typed by ScreenRecorderLib enums; RecorderConfig converts to and from
 * it.
 */
using System.Collections.Generic;
using ScreenRecorderLib;

namespace TalriNix
{
    public class RecorderSettings
    {
        public int Bitrate { get; set; }
        public int Framerate { get; set; }
        public bool FixedFramerate { get; set; }
        public H264BitrateControlMode BitrateMode { get; set; }
        public H264Profile Profile { get; set; }
        public bool FragmentedMp4 { get; set; }
        public bool DisableThrottling { get; set; }
        public bool HardwareEncoding { get; set; }
        public bool LowLatency { get; set; }
        public bool Mp4FastStart { get; set; }
        public bool CaptureSystemAudio { get; set; }
        public bool CaptureMicrophone { get; set; }
        /// <summary>
        /// This has no initializer, so it stays null unless it is set.
        /// </summary>
        public List<string> SelectedDisplays { get; set; }
    }
}
