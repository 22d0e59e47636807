/*
 * Runs four handler-list rules against each of five event sources, counting handler calls through
 * a Counter. Open builds a fresh COM object, its event provider, its registered callbacks and
 * three closures for each source. Every test case therefore starts from an empty handler list. The
 * tests add, remove, fire and then compare counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NSpeechKitLib;
using Xunit;

/// <summary>
/// The rules of the event providers, for each provider and each of the recognizer's events, each
/// having its own add and remove code.
/// </summary>
public class EventProviderTests
{
    /// <summary>
    /// Counts calls; WithText matches the (string, int) signature of the recognizer's command-table
    /// and focus events.
    /// </summary>
    class Counter
    {
        public int Calls;
        public void HasEvent() { Calls++; }
        public void WithText(string text, int value) { Calls++; }
    }

    /// <summary>
    /// Add and Remove take a Counter so that the same handler delegate can be added and later
    /// removed; Fire runs work that raises one event on the source.
    /// </summary>
    class Source
    {
        public object Provider;
        public Action<Counter> Add, Remove;
        public Action Fire;
    }

    public static IEnumerable<object[]> Sources = new[] { new object[] { "SR ClientHasEvent" }, new object[] { "SR ClientCommandTableEvent" },
        new object[] { "SR ClientFocusControlEvent" }, new object[] { "TTS ClientHasEvent" }, new object[] { "Audio ClientHasEvent" } };

    static Source Open(string name)
    {
        switch (name)
        {
            case "TTS ClientHasEvent":
                NChantTTS tts = new NChantTTS();
                var ttsEvents = Events.Of<_INChantTTSEvents_Event>(tts);
                tts.RegisterCallback(ChantCallback.CCTTSDone);
                return new Source { Provider = ttsEvents, Add = c => ttsEvents.ClientHasEvent += c.HasEvent, Remove = c => ttsEvents.ClientHasEvent -= c.HasEvent, Fire = () => tts.StartPlayback("hello") };
            case "Audio ClientHasEvent":
                NChantAudio audio = new NChantAudio();
                var audioEvents = Events.Of<_INChantAudioEvents_Event>(audio);
                audio.RegisterCallback(ChantCallback.CCDAudioStop);
                // Plays the test assembly's own file, which exists wherever the tests run, and
                // CCDAudioStop reports one event per play.
                string file = typeof(EventProviderTests).Assembly.Location;
                return new Source { Provider = audioEvents, Add = c => audioEvents.ClientHasEvent += c.HasEvent, Remove = c => audioEvents.ClientHasEvent -= c.HasEvent, Fire = () => audio.StartPlayback(0, file) };
        }
        // Any other name, including "SR ClientHasEvent", gets a recognizer with a defined
        // vocabulary and CCSRFalseRecognition registered.
        NChantSR sr = new NChantSR();
        var srEvents = Events.Of<_INChantSREvents_Event>(sr);
        sr.RegisterCallback(ChantCallback.CCSRFalseRecognition);
        int vocabulary = sr.DefineResource(ChantSpeechResource.CSRCommandVocab, "test");
        switch (name)
        {
            case "SR ClientCommandTableEvent":
                return new Source { Provider = srEvents, Add = c => srEvents.ClientCommandTableEvent += c.WithText, Remove = c => srEvents.ClientCommandTableEvent -= c.WithText, Fire = () => sr.EnableResource(ChantSpeechResource.CSRCommandVocab, vocabulary) };
            case "SR ClientFocusControlEvent":
                // The first WindowProc argument comes back as the focus event's int value.
                return new Source { Provider = srEvents, Add = c => srEvents.ClientFocusControlEvent += c.WithText, Remove = c => srEvents.ClientFocusControlEvent -= c.WithText, Fire = () => sr.WindowProc(1, 7) };
        }
        // The vocabulary holds no commands and is never enabled, so "hello" matches nothing and is
        // reported through the registered false-recognition callback.
        return new Source { Provider = srEvents, Add = c => srEvents.ClientHasEvent += c.HasEvent, Remove = c => srEvents.ClientHasEvent -= c.HasEvent, Fire = () => sr.StartRecording("hello", 0, ChantRecordingObject.CROText) };
    }

    [Theory, MemberData(nameof(Sources))]
    public void AHandlerAddedTwiceIsCalledTwiceAndOneRemoveTakesOneAway(string name)
    {
        Source source = Open(name);
        var counter = new Counter();
        // Adding the same delegate twice gives two calls per Fire: 2 on the first Fire, then 1
        // after one remove, 3 in all.
        source.Add(counter);
        source.Add(counter);

        source.Fire();
        source.Remove(counter);
        source.Fire();

        Assert.Equal(3, counter.Calls);
    }

    [Theory, MemberData(nameof(Sources))]
    public void RemovingAHandlerNeverAddedChangesNothing(string name)
    {
        Source source = Open(name);
        var added = new Counter();
        // Removing before any add must leave the list alone. Removing a new Counter's delegate
        // must too, since it is not equal to the added one because its target differs.
        source.Remove(added);
        source.Add(added);

        source.Remove(new Counter());
        source.Fire();

        Assert.Equal(1, added.Calls);
    }

    [Theory, MemberData(nameof(Sources))]
    public void AfterTheLastRemoveNothingIsDeliveredUntilAHandlerIsAddedAgain(string name)
    {
        Source source = Open(name);
        var first = new Counter();
        var later = new Counter();
        source.Add(first);
        // Empties the list, then checks that the provider still accepts a new handler afterwards.
        source.Remove(first);

        source.Fire();
        source.Add(later);
        source.Fire();

        Assert.Equal(0, first.Calls);
        Assert.Equal(1, later.Calls);
    }

    [Theory, MemberData(nameof(Sources))]
    public void DisposeStopsEveryDelivery(string name)
    {
        Source source = Open(name);
        var first = new Counter();
        var second = new Counter();
        source.Add(first);
        source.Add(second);

        ((IDisposable)source.Provider).Dispose();
        // After the provider is disposed, firing must still run on the COM object without
        // throwing, yet reach neither handler.
        source.Fire();

        Assert.Equal(0, first.Calls + second.Calls);
    }
}
