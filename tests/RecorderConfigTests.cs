/*
 * Checks that RecorderConfig and RecorderSettings convert into each other field by field,
 * including the renamed audio flags, and covers the edge cases of an empty display list, a null
 * display list and null input.
 */
using System;
using System.Collections.Generic;
using ScreenRecorderLib;
using Xunit;

namespace TalriNix.Tests
{
    public class RecorderConfigTests
    {
        [Fact]
        public void ToRecorderSettingsCopiesEveryValue()
        {
            var displays = new List<string> { "D1" };
            var s = new RecorderConfig
            {
                Bitrate = 8000, Framerate = 60, FixedFramerate = true, BitrateMode = (H264BitrateControlMode)1,
                Profile = (H264Profile)2, FragmentedMp4 = true, DisableThrottling = true, HardwareEncoding = true,
                LowLatency = true, Mp4FastStart = true, SystemAudio = true, SelectedDisplays = displays
            }.ToRecorderSettings();

            // Microphone is never set here, so the expected false is its default and not a copy of
            // SystemAudio; the enum values are built by casting integers and are compared back as
            // ints.
            Assert.Equal((8000, 60, 1, 2, true, false), (s.Bitrate, s.Framerate, (int)s.BitrateMode, (int)s.Profile, s.CaptureSystemAudio, s.CaptureMicrophone));
            Assert.True(s.FixedFramerate && s.FragmentedMp4 && s.DisableThrottling && s.HardwareEncoding && s.LowLatency && s.Mp4FastStart);
            // This uses Same rather than Equal, so the list reference itself must be passed on and
            // not copied.
            Assert.Same(displays, s.SelectedDisplays);
        }

        [Fact]
        public void FromRecorderSettingsCopiesEveryValue()
        {
            var displays = new List<string> { "D2" };
            var c = RecorderConfig.FromRecorderSettings(new RecorderSettings
            {
                Bitrate = 4000, Framerate = 30, FixedFramerate = true, BitrateMode = (H264BitrateControlMode)2,
                Profile = (H264Profile)1, FragmentedMp4 = true, DisableThrottling = true, HardwareEncoding = true,
                LowLatency = true, Mp4FastStart = true, CaptureMicrophone = true, SelectedDisplays = displays
            });

            // This mirrors the first test with the flags swapped: only CaptureMicrophone is set,
            // so SystemAudio must come back false.
            Assert.Equal((4000, 30, 2, 1, false, true), (c.Bitrate, c.Framerate, (int)c.BitrateMode, (int)c.Profile, c.SystemAudio, c.Microphone));
            Assert.True(c.FixedFramerate && c.FragmentedMp4 && c.DisableThrottling && c.HardwareEncoding && c.LowLatency && c.Mp4FastStart);
            Assert.Same(displays, c.SelectedDisplays);
        }

        [Fact]
        public void DisplayListAndNullSettings()
        {
            Assert.Empty(new RecorderConfig().SelectedDisplays);
            // A new RecorderSettings has a null list, and the conversion must keep it null rather
            // than put in the empty list that a new RecorderConfig starts with.
            Assert.Null(RecorderConfig.FromRecorderSettings(new RecorderSettings()).SelectedDisplays);
            // Null input is expected to fail with NullReferenceException.
            Assert.Throws<NullReferenceException>(() => RecorderConfig.FromRecorderSettings(null));
        }
    }
}
