/*
 * Checks what each speech object reports through its events and properties. Handlers are attached
 * through Events.Of and collect values, and the test asserts on them once the call that raised the
 * events returns. Events therefore arrive before that call returns. The recognizer tests cover
 * matching and the command-table and focus events. The synthesizer test covers word positions, and
 * the audio tests cover playback size, missing files and recorded WAVE headers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NSpeechKitLib;
using Xunit;

/// <summary>
/// Connects events as a program under Mono must: the provider that the _Event interface's
/// ComEventInterface attribute names, created over the COM object.
/// </summary>
static class Events
{
    public static T Of<T>(object comObject)
    {
        // Uses the first ComEventInterface attribute, and indexing throws when T has none; the
        // provider's constructor receives the COM object.
        var attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (T)Activator.CreateInstance(attribute.EventProvider, comObject);
    }
}

public class JobTests
{
    [Fact]
    public void RecognizerHearsCommandsOfItsEnabledVocabulary()
    {
        NChantSR sr = new NChantSR();
        var heard = new List<string>();
        Events.Of<_INChantSREvents_Event>(sr).ClientHasEvent += () =>
        {
            int i = sr.GetResourceCount(ChantSpeechResource.CSREvent) - 1;
            heard.Add((ChantCallback)sr.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventChantCallback, i)
                + " " + sr.GetResourceStringProperty(ChantResourceStringProperty.CRSEventCommand, i));
        };
        sr.RegisterCallback(ChantCallback.CCSRHasCommand);
        sr.RegisterCallback(ChantCallback.CCSRFalseRecognition);
        int vocabulary = sr.DefineResource(ChantSpeechResource.CSRCommandVocab, "test");
        sr.AddResource(ChantSpeechResource.CSRCommand, vocabulary, "open file");
        sr.EnableResource(ChantSpeechResource.CSRCommandVocab, vocabulary);

        // Upper-case "Open File" still matches "open file". "jump" matches nothing and reports
        // CCSRFalseRecognition with an empty command, hence the trailing space in the expected
        // string. Both phrases are handled before the single StopRecording.
        sr.StartRecording("Open File", 0, ChantRecordingObject.CROText);
        sr.StartRecording("jump", 0, ChantRecordingObject.CROText);
        sr.StopRecording();

        Assert.Equal(new[] { "CCSRHasCommand open file", "CCSRFalseRecognition " }, heard);
    }

    [Fact]
    public void RecognizerNotifiesCommandTableAndFocus()
    {
        NChantSR sr = new NChantSR();
        var events = Events.Of<_INChantSREvents_Event>(sr);
        var ids = new List<int>();
        events.ClientCommandTableEvent += (xml, id) => ids.Add(id);
        events.ClientFocusControlEvent += (xml, hWnd) => ids.Add(hWnd);
        // No callback is registered here, yet both events arrive: one from EnableResource carrying
        // the vocabulary id, one from WindowProc carrying its first argument.
        int vocabulary = sr.DefineResource(ChantSpeechResource.CSRCommandVocab, "test");

        sr.EnableResource(ChantSpeechResource.CSRCommandVocab, vocabulary);
        sr.WindowProc(4242, 7);

        Assert.Equal(new[] { vocabulary, 4242 }, ids);
    }

    [Fact]
    public void SynthesizerSpeaksEachWordAtItsPosition()
    {
        NChantTTS tts = new NChantTTS();
        var spoken = new List<string>();
        Events.Of<_INChantTTSEvents_Event>(tts).ClientHasEvent += () =>
        {
            int i = tts.GetResourceCount(ChantSpeechResource.CSREvent) - 1;
            spoken.Add((ChantCallback)tts.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventChantCallback, i) == ChantCallback.CCTTSDone ? "done"
                : tts.GetResourceStringProperty(ChantResourceStringProperty.CRSEventText, i) + "@" + tts.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventPosition, i));
        };
        tts.RegisterCallback(ChantCallback.CCTTSWordPosition);
        tts.RegisterCallback(ChantCallback.CCTTSDone);

        // The double space shows that positions are character offsets: Hello at 0, speech at 7,
        // world at 14.
        tts.StartPlayback("Hello  speech world");

        Assert.Equal(new[] { "Hello@0", "speech@7", "world@14", "done" }, spoken);
    }

    [Fact]
    public void AudioPlaysAFileAndRefusesAMissingOne()
    {
        NChantAudio audio = new NChantAudio();
        string file = Path.GetTempFileName();
        // A file of 1234 zero bytes; the stop event's CRNEventBytes must report that same length.
        File.WriteAllBytes(file, new byte[1234]);
        int bytes = -1;
        Events.Of<_INChantAudioEvents_Event>(audio).ClientHasEvent += () =>
            bytes = audio.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventBytes, audio.GetResourceCount(ChantSpeechResource.CSREvent) - 1);
        audio.RegisterCallback(ChantCallback.CCDAudioStop);

        audio.StartPlayback(0, file);

        Assert.Equal(1234, bytes);
        // A missing file makes StartPlayback throw FileNotFoundException instead of raising an
        // event.
        Assert.Throws<FileNotFoundException>(() => audio.StartPlayback(0, file + ".missing"));
        File.Delete(file);
    }

    [Fact]
    public void AudioRecordsAWaveFileInTheFormatAskedFor()
    {
        NChantAudio audio = new NChantAudio();
        string file = Path.GetTempFileName();
        string stopped = null;
        Events.Of<_INChantAudioEvents_Event>(audio).ClientHasEvent += () =>
            stopped = audio.GetResourceStringProperty(ChantResourceStringProperty.CRSEventFile, audio.GetResourceCount(ChantSpeechResource.CSREvent) - 1);
        audio.RegisterCallback(ChantCallback.CCSAudioStop);

        audio.StartRecording(0, file, ChantRecordingResult.CRRFile, ChantAudioFormat.CAF22kHz8BitStereo);
        audio.StopRecording();

        // Reads the canonical WAVE header: the channel count at byte 22, the sample rate at 24 and
        // the bits per sample at 34. For 22 kHz 8-bit stereo these are 2, 22050 and 8.
        byte[] header = File.ReadAllBytes(file);
        Assert.Equal(file, stopped);
        Assert.Equal(2, BitConverter.ToInt16(header, 22));
        Assert.Equal(22050, BitConverter.ToInt32(header, 24));
        Assert.Equal(8, BitConverter.ToInt16(header, 34));
        File.Delete(file);
    }

    [Fact]
    public void PropertiesReadBackWhatWasSet()
    {
        NChantTTS tts = new NChantTTS();

        // Values set on the synthesizer must read back unchanged from the matching getters.
        tts.SetNumberProperty(ChantNumberProperty.CNPSpeed, 150);
        tts.SetStringProperty(ChantStringProperty.CSPSpeaker, "Ann");

        Assert.Equal(150, tts.GetNumberProperty(ChantNumberProperty.CNPSpeed));
        Assert.Equal("Ann", tts.GetStringProperty(ChantStringProperty.CSPSpeaker));
    }
}
