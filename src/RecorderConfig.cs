/*
 * Converts between this plain settable settings object and RecorderSettings in both directions,
 * copying each field one to one; ToRecorderSettings builds a new RecorderSettings from this
 * instance, and FromRecorderSettings builds a new config from one.
 */
using System.Collections.Generic;
using ScreenRecorderLib;

namespace TalriNix
{
    public class RecorderConfig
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
        public bool SystemAudio { get; set; }
        public bool Microphone { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new config has no displays selected; FromRecorderSettings
        /// replaces it with whatever the source holds, including null.
        /// </summary>
        public List<string> SelectedDisplays { get; set; } = new List<string>();

        /// <summary>
        /// SystemAudio and Microphone map to CaptureSystemAudio and CaptureMicrophone, while the
        /// other names match. SelectedDisplays passes the same list reference, so later edits to
        /// either object's list show in both.
        /// </summary>
        public RecorderSettings ToRecorderSettings()
        {
            return new RecorderSettings
            {
                Bitrate = Bitrate,
                Framerate = Framerate,
                FixedFramerate = FixedFramerate,
                BitrateMode = BitrateMode,
                Profile = Profile,
                FragmentedMp4 = FragmentedMp4,
                DisableThrottling = DisableThrottling,
                HardwareEncoding = HardwareEncoding,
                LowLatency = LowLatency,
                Mp4FastStart = Mp4FastStart,
                CaptureSystemAudio = SystemAudio,
                CaptureMicrophone = Microphone,
                SelectedDisplays = SelectedDisplays
            };
        }

        /// <summary>
        /// A null s throws on the first property read. Any field added to one class needs a line in
        /// both methods, or it is left out in that direction.
        /// </summary>
        public static RecorderConfig FromRecorderSettings(RecorderSettings s)
        {
            return new RecorderConfig
            {
                Bitrate = s.Bitrate,
                Framerate = s.Framerate,
                FixedFramerate = s.FixedFramerate,
                BitrateMode = s.BitrateMode,
                Profile = s.Profile,
                FragmentedMp4 = s.FragmentedMp4,
                DisableThrottling = s.DisableThrottling,
                HardwareEncoding = s.HardwareEncoding,
                LowLatency = s.LowLatency,
                Mp4FastStart = s.Mp4FastStart,
                SystemAudio = s.CaptureSystemAudio,
                Microphone = s.CaptureMicrophone,
                SelectedDisplays = s.SelectedDisplays
            };
        }
    }
}
