/*
 * Turns the first argument into one job on a speech object and the remaining arguments into its
 * input. Each job creates its object, connects to its events through Events and attaches handlers.
 * It then registers the callbacks it wants reported, and only then starts work. Handlers read the
 * newest entry of the object's event list. The exit code is 0 for a finished job, 1 for a caught
 * SystemException and 2 for the usage message.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NSpeechKitLib;

/// <summary>
/// Drives the recognizer, the synthesizer and the audio object from the command line:
/// hear PHRASE..., speak TEXT, play FILE or record FILE.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // Joins everything after the command with single spaces, so text or a file name split
        // across arguments comes back whole, though a run of spaces between arguments becomes one.
        string rest = string.Join(" ", args.Skip(1));
        try
        {
            // With fewer than two arguments the switch sees the empty string, which matches no
            // case, so a bare command such as speak with no text falls through to the usage
            // message and returns 2.
            switch (args.Length > 1 ? args[0] : "")
            {
                case "hear": Hear(args.Skip(1).ToArray()); return 0;
                case "speak": Speak(rest); return 0;
                case "play": Play(rest); return 0;
                case "record": Record(rest); return 0;
            }
        }
        catch (SystemException e)
        {
            // Only SystemException is caught; a missing file for play, for example, surfaces as
            // FileNotFoundException and ends with code 1.
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
            return 1;
        }
        Console.Error.WriteLine("usage: Example hear PHRASE... | speak TEXT | play FILE | record FILE");
        return 2;
    }

    /// <summary>
    /// On the .NET Framework, "sr.ClientHasEvent += handler" makes the runtime create the
    /// provider named by the _Event interface's ComEventInterface attribute over the COM object
    /// and add the handler to it. Mono fails that += ("Method has zero rva"), so this does the
    /// runtime's part.
    /// </summary>
    static T Events<T>(object comObject)
    {
        // Takes the first ComEventInterface attribute on T; a T without one makes the index throw.
        var attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (T)Activator.CreateInstance(attribute.EventProvider, comObject);
    }

    static void Hear(string[] phrases)
    {
        NChantSR sr = new NChantSR();
        var events = Events<_INChantSREvents_Event>(sr);
        events.ClientCommandTableEvent += (xml, id) => Console.WriteLine("command table " + id + ": " + xml);
        events.ClientHasEvent += () =>
        {
            // The newest event is the last resource, so its index is count minus one; a command
            // event also carries the command it matched, while other events carry none.
            int i = sr.GetResourceCount(ChantSpeechResource.CSREvent) - 1;
            string text = sr.GetResourceStringProperty(ChantResourceStringProperty.CRSEventText, i);
            if ((ChantCallback)sr.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventChantCallback, i) == ChantCallback.CCSRHasCommand)
                Console.WriteLine("heard \"" + text + "\": command " + sr.GetResourceStringProperty(ChantResourceStringProperty.CRSEventCommand, i));
            else
                Console.WriteLine("heard \"" + text + "\": no command");
        };
        sr.RegisterCallback(ChantCallback.CCSRHasCommand);
        sr.RegisterCallback(ChantCallback.CCSRFalseRecognition);
        int vocabulary = sr.DefineResource(ChantSpeechResource.CSRCommandVocab, "example");
        foreach (string command in new[] { "open file", "close file", "what time is it" })
            sr.AddResource(ChantSpeechResource.CSRCommand, vocabulary, command);
        // Enabling the vocabulary raises ClientCommandTableEvent with the vocabulary's id, which
        // the handler above prints.
        sr.EnableResource(ChantSpeechResource.CSRCommandVocab, vocabulary);
        foreach (string phrase in phrases)
        {
            // Each phrase goes in as text instead of audio; a phrase matching a command, even in
            // other letter case, reports CCSRHasCommand, anything else CCSRFalseRecognition.
            sr.StartRecording(phrase, 0, ChantRecordingObject.CROText);
            sr.StopRecording();
        }
    }

    static void Speak(string text)
    {
        NChantTTS tts = new NChantTTS();
        Events<_INChantTTSEvents_Event>(tts).ClientHasEvent += () =>
        {
            int i = tts.GetResourceCount(ChantSpeechResource.CSREvent) - 1;
            // Positions count characters from the start of the text: "Hello  speech world" reports
            // Hello at 0, speech at 7 after the two spaces, world at 14, and then CCTTSDone.
            if ((ChantCallback)tts.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventChantCallback, i) == ChantCallback.CCTTSDone)
                Console.WriteLine("done speaking");
            else
                Console.WriteLine("word at " + tts.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventPosition, i) + ": " + tts.GetResourceStringProperty(ChantResourceStringProperty.CRSEventText, i));
        };
        tts.RegisterCallback(ChantCallback.CCTTSWordPosition);
        tts.RegisterCallback(ChantCallback.CCTTSDone);
        tts.StartPlayback(text);
    }

    static void PrintAudioEvents(NChantAudio audio)
    {
        Events<_INChantAudioEvents_Event>(audio).ClientHasEvent += () =>
        {
            int i = audio.GetResourceCount(ChantSpeechResource.CSREvent) - 1;
            // Prints the callback's enum name, the file involved and its byte count, so one
            // handler serves both playing and recording.
            Console.WriteLine((ChantCallback)audio.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventChantCallback, i)
                + ": " + audio.GetResourceStringProperty(ChantResourceStringProperty.CRSEventFile, i)
                + ", " + audio.GetResourceNumberProperty(ChantResourceNumberProperty.CRNEventBytes, i) + " bytes");
        };
    }

    static void Play(string file)
    {
        NChantAudio audio = new NChantAudio();
        PrintAudioEvents(audio);
        audio.RegisterCallback(ChantCallback.CCDAudioStart);
        audio.RegisterCallback(ChantCallback.CCDAudioStop);
        audio.StartPlayback(0, file);
    }

    static void Record(string file)
    {
        NChantAudio audio = new NChantAudio();
        PrintAudioEvents(audio);
        audio.RegisterCallback(ChantCallback.CCSAudioStop);
        // Writes the named file as WAVE audio in 16 kHz, 16-bit mono, and the stop event then
        // names that file.
        audio.StartRecording(0, file, ChantRecordingResult.CRRFile, ChantAudioFormat.CAF16kHz16BitMono);
        audio.StopRecording();
    }
}
