/*
 * Declares the early-bound COM interface of an external speech and playback component, so .NET
 * code can call it through COM interop. Calls cover defining, enabling, importing, exporting and
 * querying resources, reading and writing number and string properties, callbacks and window
 * messages, and starting, pausing, skipping and stopping playback. The coclass interface at the
 * end merges this interface with the event interface, so one object serves both.
 * Missing-XML-comment warnings are turned off here and restored after the namespace.
 */
#pragma warning disable CS1591

namespace NSpeechKitLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means the runtime supplies no implementation and routes each call
    /// to the COM object with this interface id. Because the interface is dual, members bind by
    /// vtable slot in declaration order and by DispId when late-bound. Reordering, inserting or
    /// removing members therefore shifts every later slot and breaks early-bound calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("67D96148-D56F-4C93-AAAF-7E623549D46A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface INChantTTS
    {
        [DispId(1)]
        void AnswerCall([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

        /// <summary>
        /// Returns an int. Window handles travel as 32-bit ints under the OLE_HANDLE alias, and
        /// every trailing argument defaults to none or zero.
        /// </summary>
        [DispId(2)]
        int DefineResource([In] ChantSpeechResource eChantSpeechResource, [In, MarshalAs(UnmanagedType.BStr)] string bszDescriptor, [In] ChantResourceFunction eChantResourceFunctionNext = ChantResourceFunction.CRFNone, [In, ComAliasName("stdole.OLE_HANDLE")] int hWndCtrl = 0, [In, ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In] int nOption = 0, [In] int nResourceID = 0);

        [DispId(3)]
        void DisableResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        [DispId(4)]
        void DisconnectCall([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

        [DispId(5)]
        void EnableResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        /// <summary>
        /// When the caller omits them, the name and description default to empty strings and the
        /// options to zero; C# writes these defaults in at each call site.
        /// </summary>
        [DispId(6)]
        void ExportResource([In] ChantSpeechResource eChantSpeechResource, [In, MarshalAs(UnmanagedType.BStr)] string bszFileName, [In, MarshalAs(UnmanagedType.BStr)] string bszName = "", [In, MarshalAs(UnmanagedType.BStr)] string bszDescription = "", [In] int nOptions = 0);

        [DispId(7)]
        int GetNumberProperty([In] ChantNumberProperty eChantNumberProperty);

        /// <summary>
        /// This getter, and the large-number and number getters below it, take the same property
        /// enum and the same index pair. They differ only in returning bytes, a ulong or an int,
        /// and nIndex2 defaults to zero.
        /// </summary>
        [DispId(8)]
        byte[] GetResourceByteArrayProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0);

        [DispId(9)]
        int GetResourceCount([In] ChantSpeechResource eChantSpeechResource, [In] int nIndex = 0);

        [DispId(10)]
        ulong GetResourceLargeNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0);

        [DispId(11)]
        int GetResourceNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResourceStringProperty([In] ChantResourceStringProperty eChantResourceStringProperty, [In] int nIndex1, [In] int nIndex2 = 0);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringProperty([In] ChantStringProperty eChantStringProperty);

        [DispId(14)]
        void ImportResource([In] ChantSpeechResource eChantSpeechResource, [In, MarshalAs(UnmanagedType.BStr)] string bszFileName, [In, MarshalAs(UnmanagedType.BStr)] string bszName = "");

        [DispId(15)]
        void InvokeResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        [DispId(16)]
        bool IsResourceEnabled([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        /// <summary>
        /// The constant is passed as a plain int, so a value of any enumeration must be cast to int
        /// before the call.
        /// </summary>
        [DispId(17)]
        bool IsSupported([In] ChantEnumeration eChantEnumeration, [In] int eConstant);

        [DispId(18)]
        void PausePlayback();

        [DispId(19)]
        void PostVirtualKeyEvent([In] int nVKey, [In] int nAVKey);

        [DispId(20)]
        void PostVirtualMouseEvent([In] ChantResourceFunction eChantResourceFunction, [In] int xPos = 0, [In] int yPos = 0, [In] int nOption = 0);

        /// <summary>
        /// The callback is identified only by its ChantCallback value, which is the same value
        /// UnregisterCallback takes.
        /// </summary>
        [DispId(21)]
        void RegisterCallback([In] ChantCallback eChantCallback);

        [DispId(22)]
        void RemoveResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        [DispId(23)]
        void ResumePlayback();

        [DispId(24)]
        int RetainResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT, so callers may pass any type that COM
        /// interop can convert to one.
        /// </summary>
        [DispId(25)]
        void SetCallbackFunction([In, MarshalAs(UnmanagedType.Struct)] object vCallback, [In] int wParam = 0, [In] int lParam = 0);

        [DispId(26)]
        void SetMuteOn([In] bool bMuteOn);

        [DispId(27)]
        void SetNumberProperty([In] ChantNumberProperty eChantNumberProperty, [In] int nVal);

        [DispId(28)]
        void SetStringProperty([In] ChantStringProperty eChantStringProperty, [In, MarshalAs(UnmanagedType.BStr)] string bszVal);

        [DispId(29)]
        void SetWindowMessage([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);

        [DispId(30)]
        void ShowDialog([In] ChantDialog eChantDialog, [In, ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In, MarshalAs(UnmanagedType.BStr)] string bszTitle = "", [In, MarshalAs(UnmanagedType.BStr)] string bszOptions = "");

        /// <summary>
        /// Optional with DefaultParameterValue and ordinary C# defaults both mark parameters as
        /// optional. Omitting everything after vPlayback plays it as CPOText in the default audio
        /// format, with result CPRMultiMedia and style CPSAsynchronous. The two object parameters
        /// are sent as VARIANTs.
        /// </summary>
        [DispId(31)]
        void StartPlayback([In, MarshalAs(UnmanagedType.Struct)] object vPlayback, [In, Optional, DefaultParameterValue(0)] int nPlaybackSize, [In, Optional, DefaultParameterValue(ChantPlaybackObject.CPOText)] ChantPlaybackObject eChantPlaybackObject, [In, Optional, DefaultParameterValue(ChantAudioFormat.CAFDefault)] ChantAudioFormat eChantAudioFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vPlaybackResult, [In] ChantPlaybackResult eChantPlaybackResult = ChantPlaybackResult.CPRMultiMedia, [In] ChantAudioFormat ePlaybackResultChantAudioFormat = ChantAudioFormat.CAFDefault, [In] ChantPlaybackStyle eChantPlaybackStyle = ChantPlaybackStyle.CPSAsynchronous);

        [DispId(32)]
        void StopPlayback();

        [DispId(33)]
        void UnregisterCallback([In] ChantCallback eChantCallback);

        /// <summary>
        /// Both arguments default to 1, and the result comes back as an unsigned int.
        /// </summary>
        [DispId(34)]
        uint SkipPlayback([In] int nSkipType = 1, [In] int nVal = 1);

        /// <summary>
        /// The result is marshaled as a COM interface pointer and wrapped as the coclass interface.
        /// </summary>
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NChantTTS GetChantTTS();

        /// <summary>
        /// Takes the same handle, message and parameter shape as SetWindowMessage, with wParam and
        /// lParam defaulting to zero.
        /// </summary>
        [DispId(36)]
        void WindowProc([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);
    }

    /// <summary>
    /// Coclass interface of NChantTTSClass, under the Guid of INChantTTS, so that
    /// "new NChantTTS()" creates an NChantTTSClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("67D96148-D56F-4C93-AAAF-7E623549D46A")]
    [CoClassAttribute(typeof(NChantTTSClass))]
    public interface NChantTTS : INChantTTS, _INChantTTSEvents_Event
    {
    }
}

#pragma warning restore CS1591
