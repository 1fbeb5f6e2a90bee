/*
 * Round-trips one sample configuration: builds a RecorderConfig, converts it to RecorderSettings,
 * converts that back, and prints both so the values can be compared.
 */
#:project ../src/Recorder.csproj
using System;
using System.Collections.Generic;
using TalriNix;

var config = new RecorderConfig
{
    Bitrate = 8000, Framerate = 60,
    SystemAudio = true, Microphone = false, SelectedDisplays = new List<string> { "DISPLAY1" }
};
var s = config.ToRecorderSettings();
Console.WriteLine($"RecorderSettings: Bitrate={s.Bitrate} Framerate={s.Framerate} CaptureSystemAudio={s.CaptureSystemAudio} CaptureMicrophone={s.CaptureMicrophone} SelectedDisplays={string.Join(",", s.SelectedDisplays)}");
// The two printed lines use different names for the same audio flags: SystemAudio and Microphone
// on the config side, CaptureSystemAudio and CaptureMicrophone on the settings side.
var c = RecorderConfig.FromRecorderSettings(s);
Console.WriteLine($"RecorderConfig:   Bitrate={c.Bitrate} Framerate={c.Framerate} SystemAudio={c.SystemAudio} Microphone={c.Microphone} SelectedDisplays={string.Join(",", c.SelectedDisplays)}");
