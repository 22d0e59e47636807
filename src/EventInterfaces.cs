/*
 * Declares the dispatch-only COM event interfaces for the audio, speech recognition and
 * text-to-speech objects. Each interface comes with one delegate per method and a managed _Event
 * interface whose ComEventInterface attribute names a provider type; the runtime uses that
 * provider to map += and -= on an event to a sink on the COM object's connection point. The engine
 * then calls the sink through IDispatch by DispId. The GUIDs and DispIds must match the registered
 * type library, because the connection point is found by interface GUID and each callback by its
 * number.
 */
namespace NSpeechKitLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch means calls arrive through IDispatch::Invoke, so only the DispId
    /// identifies a method, not its position in the declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("744E864B-0CEF-426E-BF97-3C8BF61BFEEE")]
    public interface _INChantAudioEvents
    {
        
        /// <summary>
        /// DispId 1 is also used by the other two events interfaces, which is harmless because each
        /// interface has its own GUID.
        /// </summary>
        [DispId(0x00000001)]
        void ClientHasEvent();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything exposed to COM; it exists only for
    /// managed subscribers, and its signature must mirror the dispatch method it stands for.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INChantAudioEvents_ClientHasEventEventHandler();

    /// <summary>
    /// Managed event view of _INChantAudioEvents. The runtime reads ComEventInterface to create
    /// the provider that connects each handler to the engine's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_INChantAudioEvents), typeof(_INChantAudioEvents_EventProvider))]
    [ComVisible(false)]
    public interface _INChantAudioEvents_Event
    {
        /// <summary>
        /// Handlers take no arguments, matching the parameterless ClientHasEvent on
        /// _INChantAudioEvents.
        /// </summary>
        event _INChantAudioEvents_ClientHasEventEventHandler ClientHasEvent;
    }

    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("91BA00CB-ADA7-4DE7-9A9A-5A30611CCEE6")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _INChantSREvents
    {
        
        [DispId(0x00000001)]
        void ClientHasEvent();
        
        /// <summary>
        /// The BStr parameter arrives as a COM BSTR and is converted to a managed string; the
        /// delegates below repeat the same MarshalAs so their signatures line up with these
        /// methods.
        /// </summary>
        [DispId(0x00000002)]
        void ClientCommandTableEvent([MarshalAs(UnmanagedType.BStr)] string pszVal, int lVal);
        
        [DispId(0x00000003)]
        void ClientFocusControlEvent([MarshalAs(UnmanagedType.BStr)] string pszVal, int lVal);
    }

    /// <summary>
    /// Parameter types and order must stay identical to ClientCommandTableEvent on
    /// _INChantSREvents, since this delegate mirrors that dispatch method argument for argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INChantSREvents_ClientCommandTableEventEventHandler([MarshalAs(UnmanagedType.BStr)] string pszVal, int lVal);
    
    [ComVisible(false)]
    public delegate void _INChantSREvents_ClientFocusControlEventEventHandler([MarshalAs(UnmanagedType.BStr)] string pszVal, int lVal);
    
    [ComVisible(false)]
    public delegate void _INChantSREvents_ClientHasEventEventHandler();

    /// <summary>
    /// Managed event view of _INChantSREvents, one event per method of the events interface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_INChantSREvents), typeof(_INChantSREvents_EventProvider))]
    [ComVisible(false)]
    public interface _INChantSREvents_Event
    {
        /// <summary>
        /// Each event here corresponds to one DispId on _INChantSREvents, so adding a dispatch
        /// method needs a matching delegate and event.
        /// </summary>
        event _INChantSREvents_ClientHasEventEventHandler ClientHasEvent;

        event _INChantSREvents_ClientCommandTableEventEventHandler ClientCommandTableEvent;

        event _INChantSREvents_ClientFocusControlEventEventHandler ClientFocusControlEvent;
    }

    /// <summary>
    /// Same attributes as the other events interfaces in a different order; attribute order has no
    /// effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("DB9F6080-90C3-447D-8864-35B621B3FEBF")]
    public interface _INChantTTSEvents
    {
        
        [DispId(0x00000001)]
        void ClientHasEvent();
    }

    [ComVisible(false)]
    public delegate void _INChantTTSEvents_ClientHasEventEventHandler();

    /// <summary>
    /// Managed event view of _INChantTTSEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_INChantTTSEvents), typeof(_INChantTTSEvents_EventProvider))]
    [ComVisible(false)]
    public interface _INChantTTSEvents_Event
    {
        event _INChantTTSEvents_ClientHasEventEventHandler ClientHasEvent;
    }
}
