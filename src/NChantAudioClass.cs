#pragma warning disable CS1591

namespace NSpeechKitLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
    /// members only through the interfaces listed. The source-interface string uses the
    /// null-separated, double-null-terminated list form, and FCanCreate marks the class as
    /// creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("NSpeechKitLib._INChantAudioEvents\0\0")]
    [GuidAttribute("0CC84CE9-E532-4509-B05E-25D59A08EAC1")]
    [ComImport]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class NChantAudioClass : INChantAudio, NChantAudio, _INChantAudioEvents_Event
    {
        /// <summary>
        /// Each DispId must match the member's dispatch ID in the COM type, since late-bound calls
        /// are routed by number, and changing one would send the call to a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern int GetNumberProperty([In] ChantNumberProperty eChantNumberProperty);

        /// <summary>
        /// C# compiles optional-parameter defaults into each call site, so GetResourceCount(r)
        /// passes 0 and 0 for both indexes; changing a default here affects callers only when they
        /// are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern int GetResourceCount([In] ChantSpeechResource eChantSpeechResource, [In] int nIndex1 = 0, [In] int nIndex2 = 0);

        /// <summary>
        /// Takes the same property enum and index arguments as GetResourceNumberProperty, but
        /// returns the value as a 64-bit unsigned number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern ulong GetResourceLargeNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int GetResourceNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetResourceStringProperty([In] ChantResourceStringProperty eChantResourceStringProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void PausePlayback();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void RegisterCallback([In] ChantCallback eChantCallback);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void RemoveResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void ResumePlayback();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern int RetainResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        /// <summary>
        /// Paired with GetNumberProperty through the same ChantNumberProperty enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void SetNumberProperty([In] ChantNumberProperty eChantNumberProperty, [In] int nVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void SetStringProperty([In] ChantStringProperty eChantStringProperty, [In, MarshalAs(UnmanagedType.BStr)] string bszVal);

        /// <summary>
        /// The owner handle is passed as a 32-bit OLE_HANDLE, and the empty-string defaults are
        /// sent as empty BSTRs rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void ShowDialog([In] ChantDialog eChantDialog, [In, ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In, MarshalAs(UnmanagedType.BStr)] string bszTitle = "", [In, MarshalAs(UnmanagedType.BStr)] string bszOptions = "");

        /// <summary>
        /// The source is passed as a VARIANT, so its meaning depends on eChantPlaybackObject, which
        /// defaults to a file; nPlaybackSize defaults to 0 and the style to asynchronous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void StartPlayback([In] int mDeviceID, [In, MarshalAs(UnmanagedType.Struct)] object vPlayback, [In] int nPlaybackSize = 0, [In] ChantPlaybackObject eChantPlaybackObject = ChantPlaybackObject.CPOFile, [In] ChantAudioFormat eChantAudioFormat = ChantAudioFormat.CAFDefault, [In] ChantPlaybackStyle eChantPlaybackStyle = ChantPlaybackStyle.CPSAsynchronous);

        /// <summary>
        /// The destination is passed as a VARIANT and is read according to eChantRecordingResult,
        /// which defaults to a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void StartRecording([In] int mDeviceID, [In, MarshalAs(UnmanagedType.Struct)] object vRecordingResult, [In] ChantRecordingResult eChantRecordingResult = ChantRecordingResult.CRRFile, [In] ChantAudioFormat eChantAudioFormatRecordingResult = ChantAudioFormat.CAFDefault);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void StopPlayback();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void StopRecording();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void UnregisterCallback([In] ChantCallback eChantCallback);

        /// <summary>
        /// Reads resource properties with the same ChantResourceNumberProperty enum as the number
        /// getters, but returns the value as a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern byte[] GetResourceByteArrayProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

        /// <summary>
        /// Both arguments default to 1, so a bare SkipPlayback() passes skip type 1 with value 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern uint SkipPlayback([In] int nSkipType = 1, [In] int nVal = 1);

        /// <summary>
        /// Passes a window message to the COM object, with the window handle as a 32-bit OLE_HANDLE
        /// and both message parameters defaulting to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void WindowProc([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);

        /// <summary>
        /// The event of _INChantAudioEvents_Event, connected through the provider that
        /// ComEventInterface names on that interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _INChantAudioEvents_ClientHasEventEventHandler ClientHasEvent;
    }
}

#pragma warning restore CS1591
